using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class DuelSettingsMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "allowPrefferedFishery", DataFormat = DataFormat.Default)]
        public bool allowPrefferedFishery { get; set; }

        [ProtoIgnore]
        public bool allowPrefferedFisherySpecified { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "boosterInstantOpenPriceDropTime", DataFormat = DataFormat.TwosComplement)]
        public int boosterInstantOpenPriceDropTime { get; set; }

        [ProtoIgnore]
        public bool boosterInstantOpenPriceDropTimeSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "dailyRewardedWinDuelNumber", DataFormat = DataFormat.TwosComplement)]
        public int dailyRewardedWinDuelNumber { get; set; }

        [ProtoIgnore]
        public bool dailyRewardedWinDuelNumberSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "duelChatEnabled", DataFormat = DataFormat.Default)]
        public bool duelChatEnabled { get; set; }

        [ProtoIgnore]
        public bool duelChatEnabledSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "duelChatMinimalTimeBetweenMessages", DataFormat = DataFormat.FixedSize)]
        public float duelChatMinimalTimeBetweenMessages { get; set; }

        [ProtoIgnore]
        public bool duelChatMinimalTimeBetweenMessagesSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "duelChatShowTime", DataFormat = DataFormat.FixedSize)]
        public float duelChatShowTime { get; set; }

        [ProtoIgnore]
        public bool duelChatShowTimeSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "duelConfirmTimeoutMsc", DataFormat = DataFormat.TwosComplement)]
        public int duelConfirmTimeoutMsc { get; set; }

        [ProtoIgnore]
        public bool duelConfirmTimeoutMscSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "duelRankingTopSize", DataFormat = DataFormat.TwosComplement)]
        public int duelRankingTopSize { get; set; }

        [ProtoIgnore]
        public bool duelRankingTopSizeSpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "eloDivisior", DataFormat = DataFormat.TwosComplement)]
        public int eloDivisior { get; set; }

        [ProtoIgnore]
        public bool eloDivisiorSpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "endLeagueLockTime", DataFormat = DataFormat.TwosComplement)]
        public int endLeagueLockTime { get; set; }

        [ProtoIgnore]
        public bool endLeagueLockTimeSpecified { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "fishChooseTimeout", DataFormat = DataFormat.TwosComplement)]
        public int fishChooseTimeout { get; set; }

        [ProtoIgnore]
        public bool fishChooseTimeoutSpecified { get; set; }

        [ProtoMember(12, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "initialPoints", DataFormat = DataFormat.TwosComplement)]
        public int initialPoints { get; set; }

        [ProtoIgnore]
        public bool initialPointsSpecified { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "legendFirstResetTimestamp", DataFormat = DataFormat.TwosComplement)]
        public int legendFirstResetTimestamp { get; set; }

        [ProtoIgnore]
        public bool legendFirstResetTimestampSpecified { get; set; }

        [ProtoMember(15, IsRequired = false, Name = "legendResetTimeout", DataFormat = DataFormat.TwosComplement)]
        public int legendResetTimeout { get; set; }

        [ProtoIgnore]
        public bool legendResetTimeoutSpecified { get; set; }

        [ProtoMember(16, IsRequired = false, Name = "maxLevelToShowDuelButtonHint", DataFormat = DataFormat.TwosComplement)]
        public int maxLevelToShowDuelButtonHint { get; set; }

        [ProtoIgnore]
        public bool maxLevelToShowDuelButtonHintSpecified { get; set; }

        [ProtoMember(17, IsRequired = false, Name = "maxLevelToShowLureHand", DataFormat = DataFormat.TwosComplement)]
        public int maxLevelToShowLureHand { get; set; }

        [ProtoIgnore]
        public bool maxLevelToShowLureHandSpecified { get; set; }

        [ProtoMember(18, IsRequired = false, Name = "numberOfWaitingBoosters", DataFormat = DataFormat.TwosComplement)]
        public int numberOfWaitingBoosters { get; set; }

        [ProtoIgnore]
        public bool numberOfWaitingBoostersSpecified { get; set; }

        [ProtoMember(19, IsRequired = false, Name = "opponentFishShowTime", DataFormat = DataFormat.FixedSize)]
        public float opponentFishShowTime { get; set; }

        [ProtoIgnore]
        public bool opponentFishShowTimeSpecified { get; set; }

        [ProtoMember(20, IsRequired = false, Name = "opponentFishingFailShowTime", DataFormat = DataFormat.FixedSize)]
        public float opponentFishingFailShowTime { get; set; }

        [ProtoIgnore]
        public bool opponentFishingFailShowTimeSpecified { get; set; }

        [ProtoMember(21, IsRequired = false, Name = "opponentLockTimeout", DataFormat = DataFormat.TwosComplement)]
        public int opponentLockTimeout { get; set; }

        [ProtoIgnore]
        public bool opponentLockTimeoutSpecified { get; set; }

        [ProtoMember(22, IsRequired = false, Name = "pointsGainRange", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg pointsGainRange { get; set; }

        [ProtoMember(23, IsRequired = false, Name = "pointsLossRange", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg pointsLossRange { get; set; }

        [ProtoMember(24, IsRequired = false, Name = "secondsToDisplayButtonQuitDuel", DataFormat = DataFormat.TwosComplement)]
        public int secondsToDisplayButtonQuitDuel { get; set; }

        [ProtoIgnore]
        public bool secondsToDisplayButtonQuitDuelSpecified { get; set; }

        [ProtoMember(25, IsRequired = false, Name = "serverAutoChooseFishTime", DataFormat = DataFormat.TwosComplement)]
        public int serverAutoChooseFishTime { get; set; }

        [ProtoIgnore]
        public bool serverAutoChooseFishTimeSpecified { get; set; }

        [ProtoMember(26, IsRequired = false, Name = "showOpponentFish", DataFormat = DataFormat.Default)]
        public bool showOpponentFish { get; set; }

        [ProtoIgnore]
        public bool showOpponentFishSpecified { get; set; }

        [ProtoMember(27, IsRequired = false, Name = "timeToShowDuelButtonHint", DataFormat = DataFormat.TwosComplement)]
        public int timeToShowDuelButtonHint { get; set; }

        [ProtoIgnore]
        public bool timeToShowDuelButtonHintSpecified { get; set; }

        [ProtoMember(28, IsRequired = false, Name = "timeToShowLureHand", DataFormat = DataFormat.FixedSize)]
        public float timeToShowLureHand { get; set; }

        [ProtoIgnore]
        public bool timeToShowLureHandSpecified { get; set; }

        [ProtoMember(29, Name = "waitingForOpponentTips", DataFormat = DataFormat.Default)]
        public List<string> waitingForOpponentTips { get; set; } = new List<string>();

        [ProtoMember(30, IsRequired = false, Name = "winNumberToELO", DataFormat = DataFormat.TwosComplement)]
        public int winNumberToELO { get; set; }

        [ProtoIgnore]
        public bool winNumberToELOSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
