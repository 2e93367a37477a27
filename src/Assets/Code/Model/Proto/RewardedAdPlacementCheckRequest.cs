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

        [ProtoMember(1, IsRequired = false, Name = "placementId", DataFormat = DataFormat.Default)]
        public string placementId { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "placementStatus", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus placementStatus { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
