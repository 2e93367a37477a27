using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class RewardedAdShowAttemptRequest : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "placementId", DataFormat = DataFormat.Default)]
        public string placementId { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
