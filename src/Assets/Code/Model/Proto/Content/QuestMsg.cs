using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class QuestMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "conditions", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ConditionMsg> conditions { get; set; } = new List<Assets.Code.Model.Proto.Content.ConditionMsg>();

        [ProtoMember(3, IsRequired = false, Name = "goal", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.GoalMsg goal { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "isFTUEChampionshipQuest", DataFormat = DataFormat.Default)]
        public bool isFTUEChampionshipQuest { get; set; }

        [ProtoIgnore]
        public bool isFTUEChampionshipQuestSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "reward", DataFormat = DataFormat.Default)]
        public string reward { get; set; } = "";

        [ProtoIgnore]
        public bool rewardSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "translationId", DataFormat = DataFormat.Default)]
        public string translationId { get; set; } = "";

        [ProtoIgnore]
        public bool translationIdSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
