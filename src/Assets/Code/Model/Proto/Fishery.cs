using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class Fishery : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "fisheryId", DataFormat = DataFormat.Default)]
        public string fisheryId { get; set; }

        [ProtoMember(2, Name = "caughtFish", DataFormat = DataFormat.Default)]
        public List<string> caughtFish { get; set; } = new List<string>();

        [ProtoMember(5, Name = "caughtBosses", DataFormat = DataFormat.Default)]
        public List<string> caughtBosses { get; set; } = new List<string>();

        [ProtoMember(6, Name = "collections", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.FishCollection> collections { get; set; } = new List<Assets.Code.Model.Proto.FishCollection>();

        [ProtoMember(8, IsRequired = false, Name = "gearInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.GearSimpleInfo gearInfo { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "storyQuest", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.StoryQuestInfo storyQuest { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
