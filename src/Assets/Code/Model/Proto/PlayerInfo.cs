using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto {
    [Serializable]
    [ProtoContract]
    public class PlayerInfo : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "generalInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.PlayerGeneralInfo generalInfo { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "achievementQuest", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Quest> achievementQuest { get; set; } = new List<Assets.Code.Model.Proto.Quest>();

        [ProtoMember(3, IsRequired = false, Name = "achievements", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Achievement> achievements { get; set; } = new List<Assets.Code.Model.Proto.Achievement>();

        [ProtoMember(4, IsRequired = false, Name = "activationElements", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.ActivationElementCollectionInfo> activationElements { get; set; } = new List<Assets.Code.Model.Proto.ActivationElementCollectionInfo>();

        [ProtoMember(5, IsRequired = false, Name = "availableRewardedAds", DataFormat = DataFormat.Default)]
        public List<string> availableRewardedAds { get; set; } = new List<string>();

        [ProtoMember(6, IsRequired = false, Name = "backpack", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Backpack backpack { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "bestFish", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.FishInstance bestFish { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "caughtFishAmount", DataFormat = DataFormat.Default)]
        public int caughtFishAmount { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "currentFishery", DataFormat = DataFormat.Default)]
        public string currentFishery { get; set; } = "";

        [ProtoIgnore]
        public bool currentFisherySpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "duelBoosterInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DuelBoosterInfo duelBoosterInfo { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "duelsInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.DuelsInfo duelsInfo { get; set; }

        [ProtoMember(12, IsRequired = false, Name = "equipment", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Equipment equipment { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "favouriteLure", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Lure favouriteLure { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "fishRecords", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.FishInstance> fishRecords { get; set; } = new List<Assets.Code.Model.Proto.FishInstance>();

        [ProtoMember(15, IsRequired = false, Name = "fisheries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Fishery> fisheries { get; set; } = new List<Assets.Code.Model.Proto.Fishery>();

        [ProtoMember(16, IsRequired = false, Name = "freeReward", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.FreeReward freeReward { get; set; }

        [ProtoMember(17, IsRequired = false, Name = "gears", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.GearsInfo gears { get; set; }

        [ProtoMember(18, IsRequired = false, Name = "lastUnlockedFishery", DataFormat = DataFormat.Default)]
        public string lastUnlockedFishery { get; set; } = "";

        [ProtoIgnore]
        public bool lastUnlockedFisherySpecified { get; set; }

        [ProtoMember(19, IsRequired = false, Name = "offerPacksInfos", DataFormat = DataFormat.Default)]
        public List<string> offerPacksInfos { get; set; } = new List<string>();

        [ProtoMember(20, IsRequired = false, Name = "offeredBundles", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.OfferedBundle> offeredBundles { get; set; } = new List<Assets.Code.Model.Proto.OfferedBundle>();

        [ProtoMember(21, IsRequired = false, Name = "recordMinigameCombo", DataFormat = DataFormat.Default)]
        public int recordMinigameCombo { get; set; }

        [ProtoIgnore]
        public bool recordMinigameComboSpecified { get; set; }

        [ProtoMember(22, IsRequired = false, Name = "resources", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Resource> resources { get; set; } = new List<Assets.Code.Model.Proto.Resource>();

        [ProtoMember(23, IsRequired = false, Name = "rewardedAdsEnabled", DataFormat = DataFormat.Default)]
        public bool rewardedAdsEnabled { get; set; }

        [ProtoMember(24, IsRequired = false, Name = "storyQuests", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Quest> storyQuests { get; set; } = new List<Assets.Code.Model.Proto.Quest>();

        [ProtoMember(25, IsRequired = false, Name = "timeLimitedLureInfo", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.TimeLimitedLureInfo> timeLimitedLureInfo { get; set; } = new List<Assets.Code.Model.Proto.TimeLimitedLureInfo>();

        [ProtoMember(26, IsRequired = false, Name = "timedBoosterInfo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.TimedBoosterInfo timedBoosterInfo { get; set; }

        [ProtoMember(27, IsRequired = false, Name = "tutorial", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Tutorial tutorial { get; set; }

        [ProtoMember(28, IsRequired = false, Name = "uniqueLureAmount", DataFormat = DataFormat.Default)]
        public int uniqueLureAmount { get; set; }

        [ProtoMember(29, IsRequired = false, Name = "windowIntroductions", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.WindowIntroduction> windowIntroductions { get; set; } = new List<Assets.Code.Model.Proto.WindowIntroduction>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
