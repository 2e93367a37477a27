using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class RewardedAdPlacementCheckRequest : IExtensible {
        public enum PlacementStatus {
            Available = 0,
            AdUnavailable = 1,
            LimitReached = 2,
            Disabled = 3,
        }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
