using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GuaranteedRankMsg : IExtensible {
        [ProtoMember(1, Name = "additionalCardsProbabilities", DataFormat = DataFormat.FixedSize)]
        public List<float> additionalCardsProbabilities { get; set; } = new List<float>();

        [ProtoMember(2, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        [ProtoIgnore]
        public bool amountSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "rank", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Content.RarityEnumProto rank { get; set; }

        [ProtoIgnore]
        public bool rankSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
