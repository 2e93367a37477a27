using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class EventConditionMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "condition", DataFormat = DataFormat.Default)]
        public string condition { get; set; } = "";

        [ProtoIgnore]
        public bool conditionSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "conditionType", DataFormat = DataFormat.Default)]
        public string conditionType { get; set; } = "";

        [ProtoIgnore]
        public bool conditionTypeSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
