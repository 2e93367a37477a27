using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GoalMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "goalType", DataFormat = DataFormat.TwosComplement)]
        public Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto goalType { get; set; }

        [ProtoIgnore]
        public bool goalTypeSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "value", DataFormat = DataFormat.FixedSize)]
        public float value { get; set; }

        [ProtoIgnore]
        public bool valueSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
