using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GearPerkEffectMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "effectProperties", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg effectProperties { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "effectType", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto effectType { get; set; }

        [ProtoIgnore]
        public bool effectTypeSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "increaseBy", DataFormat = DataFormat.FixedSize)]
        public float increaseBy { get; set; }

        [ProtoIgnore]
        public bool increaseBySpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
