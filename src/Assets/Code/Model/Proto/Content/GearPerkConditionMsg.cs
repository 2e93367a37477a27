using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GearPerkConditionMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "conditionType", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto conditionType { get; set; }

        [ProtoIgnore]
        public bool conditionTypeSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "value", DataFormat = DataFormat.Default)]
        public string value { get; set; } = "";

        [ProtoIgnore]
        public bool valueSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
