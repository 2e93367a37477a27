using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ClanLureRequestLimitsPerRarityMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; }

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "oneTimeLimit", DataFormat = DataFormat.TwosComplement)]
        public int oneTimeLimit { get; set; }

        [ProtoIgnore]
        public bool oneTimeLimitSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "requestAmount", DataFormat = DataFormat.TwosComplement)]
        public int requestAmount { get; set; }

        [ProtoIgnore]
        public bool requestAmountSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
