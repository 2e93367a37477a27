using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class EffectAmountMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "amount", DataFormat = DataFormat.TwosComplement)]
        public int amount { get; set; }

        [ProtoIgnore]
        public bool amountSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "probability", DataFormat = DataFormat.FixedSize)]
        public float probability { get; set; }

        [ProtoIgnore]
        public bool probabilitySpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
