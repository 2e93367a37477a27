using System;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class StoryQuestInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "completedQuestsAmount", DataFormat = DataFormat.Default)]
        public int completedQuestsAmount { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "currentQuest", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.CurrentStoryQuestInfo currentQuest { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
