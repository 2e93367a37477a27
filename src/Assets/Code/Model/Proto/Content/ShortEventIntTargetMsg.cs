using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class ShortEventIntTargetMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "conditions", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.EventConditionMsg> conditions { get; set; } = new List<Assets.Code.Model.Proto.Content.EventConditionMsg>();

        [ProtoMember(3, IsRequired = false, Name = "goals", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.EventIntGoalMsg> goals { get; set; } = new List<Assets.Code.Model.Proto.Content.EventIntGoalMsg>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
