using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class DonationRewardMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "rewardId", DataFormat = DataFormat.Default)]
        public string rewardId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
