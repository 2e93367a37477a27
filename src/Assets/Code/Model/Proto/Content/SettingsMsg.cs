using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class SettingsMsg : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = "allFisheryIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg allFisheryIcon { get; set; }

        [ProtoMember(2, IsRequired = false, Name = "allFisheryText", DataFormat = DataFormat.Default)]
        public string allFisheryText { get; set; } = "";

        [ProtoIgnore]
        public bool allFisheryTextSpecified { get; set; }

        [ProtoMember(3, IsRequired = false, Name = "allowedNameChanges", DataFormat = DataFormat.Default)]
        public int allowedNameChanges { get; set; }

        [ProtoIgnore]
        public bool allowedNameChangesSpecified { get; set; }

        [ProtoMember(4, IsRequired = false, Name = "appInactivityTimeoutSeconds", DataFormat = DataFormat.Default)]
        public int appInactivityTimeoutSeconds { get; set; }

        [ProtoIgnore]
        public bool appInactivityTimeoutSecondsSpecified { get; set; }

        [ProtoMember(5, IsRequired = false, Name = "baseFishMaxWeightPart", DataFormat = DataFormat.FixedSize)]
        public float baseFishMaxWeightPart { get; set; }

        [ProtoIgnore]
        public bool baseFishMaxWeightPartSpecified { get; set; }

        [ProtoMember(6, IsRequired = false, Name = "baseFishPoints", DataFormat = DataFormat.FixedSize)]
        public float baseFishPoints { get; set; }

        [ProtoIgnore]
        public bool baseFishPointsSpecified { get; set; }

        [ProtoMember(7, IsRequired = false, Name = "basePeak", DataFormat = DataFormat.Default)]
        public int basePeak { get; set; }

        [ProtoIgnore]
        public bool basePeakSpecified { get; set; }

        [ProtoMember(8, IsRequired = false, Name = "biggestFishCountryRankSize", DataFormat = DataFormat.Default)]
        public int biggestFishCountryRankSize { get; set; }

        [ProtoIgnore]
        public bool biggestFishCountryRankSizeSpecified { get; set; }

        [ProtoMember(9, IsRequired = false, Name = "biggestFishRankSize", DataFormat = DataFormat.Default)]
        public int biggestFishRankSize { get; set; }

        [ProtoIgnore]
        public bool biggestFishRankSizeSpecified { get; set; }

        [ProtoMember(10, IsRequired = false, Name = "blockFreeRewardInTutorial", DataFormat = DataFormat.Default)]
        public bool blockFreeRewardInTutorial { get; set; }

        [ProtoIgnore]
        public bool blockFreeRewardInTutorialSpecified { get; set; }

        [ProtoMember(11, IsRequired = false, Name = "buttonReelTypeSpeed", DataFormat = DataFormat.FixedSize)]
        public float buttonReelTypeSpeed { get; set; }

        [ProtoIgnore]
        public bool buttonReelTypeSpeedSpecified { get; set; }

        [ProtoMember(12, IsRequired = false, Name = "cardAlbumTooltipMaxLevel", DataFormat = DataFormat.Default)]
        public int cardAlbumTooltipMaxLevel { get; set; }

        [ProtoIgnore]
        public bool cardAlbumTooltipMaxLevelSpecified { get; set; }

        [ProtoMember(13, IsRequired = false, Name = "caughtFishCapScReward", DataFormat = DataFormat.Default)]
        public int caughtFishCapScReward { get; set; }

        [ProtoIgnore]
        public bool caughtFishCapScRewardSpecified { get; set; }

        [ProtoMember(14, IsRequired = false, Name = "challengeLiveRequestInterval", DataFormat = DataFormat.Default)]
        public int challengeLiveRequestInterval { get; set; }

        [ProtoIgnore]
        public bool challengeLiveRequestIntervalSpecified { get; set; }

        [ProtoMember(15, IsRequired = false, Name = "challengeLiveTimeoutSeconds", DataFormat = DataFormat.Default)]
        public int challengeLiveTimeoutSeconds { get; set; }

        [ProtoIgnore]
        public bool challengeLiveTimeoutSecondsSpecified { get; set; }

        [ProtoMember(16, IsRequired = false, Name = "challengeNormalRequestInterval", DataFormat = DataFormat.Default)]
        public int challengeNormalRequestInterval { get; set; }

        [ProtoIgnore]
        public bool challengeNormalRequestIntervalSpecified { get; set; }

        [ProtoMember(17, IsRequired = false, Name = "challengeRewardAutoClaimTime", DataFormat = DataFormat.Default)]
        public int challengeRewardAutoClaimTime { get; set; }

        [ProtoIgnore]
        public bool challengeRewardAutoClaimTimeSpecified { get; set; }

        [ProtoMember(18, IsRequired = false, Name = "championshipAlmostFinishedTimeoutSeconds", DataFormat = DataFormat.Default)]
        public int championshipAlmostFinishedTimeoutSeconds { get; set; }

        [ProtoIgnore]
        public bool championshipAlmostFinishedTimeoutSecondsSpecified { get; set; }

        [ProtoMember(19, IsRequired = false, Name = "championshipNotificationsCriticalTimeInSeconds", DataFormat = DataFormat.Default)]
        public int championshipNotificationsCriticalTimeInSeconds { get; set; }

        [ProtoIgnore]
        public bool championshipNotificationsCriticalTimeInSecondsSpecified { get; set; }

        [ProtoMember(20, IsRequired = false, Name = "championshipNotificationsRadioSilence", DataFormat = DataFormat.Default)]
        public int championshipNotificationsRadioSilence { get; set; }

        [ProtoIgnore]
        public bool championshipNotificationsRadioSilenceSpecified { get; set; }

        [ProtoMember(21, IsRequired = false, Name = "championshipNotificationsTopCount", DataFormat = DataFormat.Default)]
        public int championshipNotificationsTopCount { get; set; }

        [ProtoIgnore]
        public bool championshipNotificationsTopCountSpecified { get; set; }

        [ProtoMember(22, IsRequired = false, Name = "clansEnabled", DataFormat = DataFormat.Default)]
        public bool clansEnabled { get; set; }

        [ProtoIgnore]
        public bool clansEnabledSpecified { get; set; }

        [ProtoMember(23, IsRequired = false, Name = "cycleOffers", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg cycleOffers { get; set; }

        [ProtoMember(24, IsRequired = false, Name = "cycledBundlesMinLevel", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PlayerLevelMsg cycledBundlesMinLevel { get; set; }

        [ProtoMember(25, IsRequired = false, Name = "defaultPlayerName", DataFormat = DataFormat.Default)]
        public string defaultPlayerName { get; set; } = "";

        [ProtoIgnore]
        public bool defaultPlayerNameSpecified { get; set; }

        [ProtoMember(26, IsRequired = false, Name = "duelBoosterMaxStack", DataFormat = DataFormat.Default)]
        public int duelBoosterMaxStack { get; set; }

        [ProtoIgnore]
        public bool duelBoosterMaxStackSpecified { get; set; }

        [ProtoMember(27, IsRequired = false, Name = "duelBoosterRefreshTime", DataFormat = DataFormat.Default)]
        public int duelBoosterRefreshTime { get; set; }

        [ProtoIgnore]
        public bool duelBoosterRefreshTimeSpecified { get; set; }

        [ProtoMember(28, IsRequired = false, Name = "duelBoosterRequiredAnchors", DataFormat = DataFormat.Default)]
        public int duelBoosterRequiredAnchors { get; set; }

        [ProtoIgnore]
        public bool duelBoosterRequiredAnchorsSpecified { get; set; }

        [ProtoMember(29, IsRequired = false, Name = "duelBoosterReward", DataFormat = DataFormat.Default)]
        public string duelBoosterReward { get; set; } = "";

        [ProtoIgnore]
        public bool duelBoosterRewardSpecified { get; set; }

        [ProtoMember(30, IsRequired = false, Name = "duelRewardOrderReturnIndex", DataFormat = DataFormat.Default)]
        public int duelRewardOrderReturnIndex { get; set; }

        [ProtoIgnore]
        public bool duelRewardOrderReturnIndexSpecified { get; set; }

        [ProtoMember(31, IsRequired = false, Name = "eventLureFisheryIcon", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.AssetBundleEntryMsg eventLureFisheryIcon { get; set; }

        [ProtoMember(32, IsRequired = false, Name = "eventLureFisheryText", DataFormat = DataFormat.Default)]
        public string eventLureFisheryText { get; set; } = "";

        [ProtoIgnore]
        public bool eventLureFisheryTextSpecified { get; set; }

        [ProtoMember(33, IsRequired = false, Name = "eventNotificationsCriticalTimeInSeconds", DataFormat = DataFormat.Default)]
        public int eventNotificationsCriticalTimeInSeconds { get; set; }

        [ProtoIgnore]
        public bool eventNotificationsCriticalTimeInSecondsSpecified { get; set; }

        [ProtoMember(34, IsRequired = false, Name = "eventNotificationsRadioSilence", DataFormat = DataFormat.Default)]
        public int eventNotificationsRadioSilence { get; set; }

        [ProtoIgnore]
        public bool eventNotificationsRadioSilenceSpecified { get; set; }

        [ProtoMember(35, IsRequired = false, Name = "eventNotificationsRequiredThreshold", DataFormat = DataFormat.Default)]
        public int eventNotificationsRequiredThreshold { get; set; }

        [ProtoIgnore]
        public bool eventNotificationsRequiredThresholdSpecified { get; set; }

        [ProtoMember(36, IsRequired = false, Name = "eventNotificationsTopCount", DataFormat = DataFormat.Default)]
        public int eventNotificationsTopCount { get; set; }

        [ProtoIgnore]
        public bool eventNotificationsTopCountSpecified { get; set; }

        [ProtoMember(37, IsRequired = false, Name = "failedCaughtFishSizes", DataFormat = DataFormat.Default)]
        public List<int> failedCaughtFishSizes { get; set; } = new List<int>();

        [ProtoMember(38, IsRequired = false, Name = "fbGroupLink", DataFormat = DataFormat.Default)]
        public string fbGroupLink { get; set; } = "";

        [ProtoIgnore]
        public bool fbGroupLinkSpecified { get; set; }

        [ProtoMember(39, IsRequired = false, Name = "fishBiteLineTension", DataFormat = DataFormat.FixedSize)]
        public float fishBiteLineTension { get; set; }

        [ProtoIgnore]
        public bool fishBiteLineTensionSpecified { get; set; }

        [ProtoMember(40, IsRequired = false, Name = "fishBiteLineTensionChange", DataFormat = DataFormat.FixedSize)]
        public float fishBiteLineTensionChange { get; set; }

        [ProtoIgnore]
        public bool fishBiteLineTensionChangeSpecified { get; set; }

        [ProtoMember(41, IsRequired = false, Name = "fishFlatteningPoint", DataFormat = DataFormat.FixedSize)]
        public float fishFlatteningPoint { get; set; }

        [ProtoIgnore]
        public bool fishFlatteningPointSpecified { get; set; }

        [ProtoMember(42, IsRequired = false, Name = "fishMediumAgressionReduction", DataFormat = DataFormat.Default)]
        public int fishMediumAgressionReduction { get; set; }

        [ProtoIgnore]
        public bool fishMediumAgressionReductionSpecified { get; set; }

        [ProtoMember(43, IsRequired = false, Name = "fishNeededForNameChange", DataFormat = DataFormat.Default)]
        public int fishNeededForNameChange { get; set; }

        [ProtoIgnore]
        public bool fishNeededForNameChangeSpecified { get; set; }

        [ProtoMember(44, IsRequired = false, Name = "fishRankInBoosterProbabilities", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg> fishRankInBoosterProbabilities { get; set; } = new List<Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg>();

        [ProtoMember(45, IsRequired = false, Name = "fishRecordRankSize", DataFormat = DataFormat.Default)]
        public int fishRecordRankSize { get; set; }

        [ProtoIgnore]
        public bool fishRecordRankSizeSpecified { get; set; }

        [ProtoMember(46, IsRequired = false, Name = "fishSmallAgressionReduction", DataFormat = DataFormat.Default)]
        public int fishSmallAgressionReduction { get; set; }

        [ProtoIgnore]
        public bool fishSmallAgressionReductionSpecified { get; set; }

        [ProtoMember(47, IsRequired = false, Name = "fishSpeedInAlbum", DataFormat = DataFormat.FixedSize)]
        public float fishSpeedInAlbum { get; set; }

        [ProtoIgnore]
        public bool fishSpeedInAlbumSpecified { get; set; }

        [ProtoMember(48, IsRequired = false, Name = "fishWeightAdded", DataFormat = DataFormat.FixedSize)]
        public float fishWeightAdded { get; set; }

        [ProtoIgnore]
        public bool fishWeightAddedSpecified { get; set; }

        [ProtoMember(49, IsRequired = false, Name = "fishingPointsPercentRange", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg fishingPointsPercentRange { get; set; }

        [ProtoMember(50, IsRequired = false, Name = "fullRewardedCaughtFish", DataFormat = DataFormat.Default)]
        public int fullRewardedCaughtFish { get; set; }

        [ProtoIgnore]
        public bool fullRewardedCaughtFishSpecified { get; set; }

        [ProtoMember(51, IsRequired = false, Name = "giveTutorialFreeRewardOnRegistration", DataFormat = DataFormat.Default)]
        public bool giveTutorialFreeRewardOnRegistration { get; set; }

        [ProtoIgnore]
        public bool giveTutorialFreeRewardOnRegistrationSpecified { get; set; }

        [ProtoMember(52, IsRequired = false, Name = "id", DataFormat = DataFormat.Default)]
        public string id { get; set; } = "";

        [ProtoIgnore]
        public bool idSpecified { get; set; }

        [ProtoMember(53, IsRequired = false, Name = "initialFisheryId", DataFormat = DataFormat.Default)]
        public string initialFisheryId { get; set; } = "";

        [ProtoIgnore]
        public bool initialFisheryIdSpecified { get; set; }

        [ProtoMember(54, IsRequired = false, Name = "leagueIdToResetAndTheEndOfSeason", DataFormat = DataFormat.Default)]
        public string leagueIdToResetAndTheEndOfSeason { get; set; } = "";

        [ProtoIgnore]
        public bool leagueIdToResetAndTheEndOfSeasonSpecified { get; set; }

        [ProtoMember(55, IsRequired = false, Name = "leagueSeasonNotificationsCriticalTimeInSeconds", DataFormat = DataFormat.Default)]
        public int leagueSeasonNotificationsCriticalTimeInSeconds { get; set; }

        [ProtoIgnore]
        public bool leagueSeasonNotificationsCriticalTimeInSecondsSpecified { get; set; }

        [ProtoMember(56, IsRequired = false, Name = "leagueSeasonNotificationsRadioSilence", DataFormat = DataFormat.Default)]
        public int leagueSeasonNotificationsRadioSilence { get; set; }

        [ProtoIgnore]
        public bool leagueSeasonNotificationsRadioSilenceSpecified { get; set; }

        [ProtoMember(57, IsRequired = false, Name = "leagueSeasonNotificationsTopCount", DataFormat = DataFormat.Default)]
        public int leagueSeasonNotificationsTopCount { get; set; }

        [ProtoIgnore]
        public bool leagueSeasonNotificationsTopCountSpecified { get; set; }

        [ProtoMember(58, IsRequired = false, Name = "legendPointBonus", DataFormat = DataFormat.FixedSize)]
        public float legendPointBonus { get; set; }

        [ProtoIgnore]
        public bool legendPointBonusSpecified { get; set; }

        [ProtoMember(59, IsRequired = false, Name = "legendTreshold", DataFormat = DataFormat.FixedSize)]
        public float legendTreshold { get; set; }

        [ProtoIgnore]
        public bool legendTresholdSpecified { get; set; }

        [ProtoMember(60, IsRequired = false, Name = "loginRefuseWindowCount", DataFormat = DataFormat.Default)]
        public int loginRefuseWindowCount { get; set; }

        [ProtoIgnore]
        public bool loginRefuseWindowCountSpecified { get; set; }

        [ProtoMember(61, IsRequired = false, Name = "maxFightingChange", DataFormat = DataFormat.FixedSize)]
        public float maxFightingChange { get; set; }

        [ProtoIgnore]
        public bool maxFightingChangeSpecified { get; set; }

        [ProtoMember(62, IsRequired = false, Name = "maxFightingSpeed", DataFormat = DataFormat.FixedSize)]
        public float maxFightingSpeed { get; set; }

        [ProtoIgnore]
        public bool maxFightingSpeedSpecified { get; set; }

        [ProtoMember(63, IsRequired = false, Name = "maxPullInChange", DataFormat = DataFormat.FixedSize)]
        public float maxPullInChange { get; set; }

        [ProtoIgnore]
        public bool maxPullInChangeSpecified { get; set; }

        [ProtoMember(64, IsRequired = false, Name = "maxPullInSpeed", DataFormat = DataFormat.FixedSize)]
        public float maxPullInSpeed { get; set; }

        [ProtoIgnore]
        public bool maxPullInSpeedSpecified { get; set; }

        [ProtoMember(65, IsRequired = false, Name = "minChampCaughtFishToGetNotification", DataFormat = DataFormat.Default)]
        public int minChampCaughtFishToGetNotification { get; set; }

        [ProtoIgnore]
        public bool minChampCaughtFishToGetNotificationSpecified { get; set; }

        [ProtoMember(66, IsRequired = false, Name = "minChampPositionToGetAnimatedPromotion", DataFormat = DataFormat.Default)]
        public int minChampPositionToGetAnimatedPromotion { get; set; }

        [ProtoIgnore]
        public bool minChampPositionToGetAnimatedPromotionSpecified { get; set; }

        [ProtoMember(67, IsRequired = false, Name = "minChampPositionToGetNotification", DataFormat = DataFormat.Default)]
        public int minChampPositionToGetNotification { get; set; }

        [ProtoIgnore]
        public bool minChampPositionToGetNotificationSpecified { get; set; }

        [ProtoMember(68, IsRequired = false, Name = "minFishWeight", DataFormat = DataFormat.FixedSize)]
        public float minFishWeight { get; set; }

        [ProtoIgnore]
        public bool minFishWeightSpecified { get; set; }

        [ProtoMember(69, IsRequired = false, Name = "minigameCombo", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinigameComboMsg minigameCombo { get; set; }

        [ProtoMember(70, IsRequired = false, Name = "minigameCongratulationTexts", DataFormat = DataFormat.Default)]
        public List<string> minigameCongratulationTexts { get; set; } = new List<string>();

        [ProtoMember(71, IsRequired = false, Name = "minigameDamage", DataFormat = DataFormat.FixedSize)]
        public float minigameDamage { get; set; }

        [ProtoIgnore]
        public bool minigameDamageSpecified { get; set; }

        [ProtoMember(72, IsRequired = false, Name = "minigameDifficulty", DataFormat = DataFormat.FixedSize)]
        public float minigameDifficulty { get; set; }

        [ProtoIgnore]
        public bool minigameDifficultySpecified { get; set; }

        [ProtoMember(73, IsRequired = false, Name = "minigameInertia", DataFormat = DataFormat.FixedSize)]
        public float minigameInertia { get; set; }

        [ProtoIgnore]
        public bool minigameInertiaSpecified { get; set; }

        [ProtoMember(74, IsRequired = false, Name = "minigameLineMax", DataFormat = DataFormat.FixedSize)]
        public float minigameLineMax { get; set; }

        [ProtoIgnore]
        public bool minigameLineMaxSpecified { get; set; }

        [ProtoMember(75, IsRequired = false, Name = "minigameLineMaxPremiumGear", DataFormat = DataFormat.FixedSize)]
        public float minigameLineMaxPremiumGear { get; set; }

        [ProtoIgnore]
        public bool minigameLineMaxPremiumGearSpecified { get; set; }

        [ProtoMember(76, IsRequired = false, Name = "minigameWarningWidth", DataFormat = DataFormat.FixedSize)]
        public float minigameWarningWidth { get; set; }

        [ProtoIgnore]
        public bool minigameWarningWidthSpecified { get; set; }

        [ProtoMember(77, IsRequired = false, Name = "musicFadeTime", DataFormat = DataFormat.Default)]
        public int musicFadeTime { get; set; }

        [ProtoIgnore]
        public bool musicFadeTimeSpecified { get; set; }

        [ProtoMember(78, IsRequired = false, Name = "musicLevelFishery", DataFormat = DataFormat.FixedSize)]
        public float musicLevelFishery { get; set; }

        [ProtoIgnore]
        public bool musicLevelFisherySpecified { get; set; }

        [ProtoMember(79, IsRequired = false, Name = "musicLevelFishing", DataFormat = DataFormat.FixedSize)]
        public float musicLevelFishing { get; set; }

        [ProtoIgnore]
        public bool musicLevelFishingSpecified { get; set; }

        [ProtoMember(80, IsRequired = false, Name = "musicLevelFishingDuel", DataFormat = DataFormat.FixedSize)]
        public float musicLevelFishingDuel { get; set; }

        [ProtoIgnore]
        public bool musicLevelFishingDuelSpecified { get; set; }

        [ProtoMember(81, IsRequired = false, Name = "musicLevelWindows", DataFormat = DataFormat.FixedSize)]
        public float musicLevelWindows { get; set; }

        [ProtoIgnore]
        public bool musicLevelWindowsSpecified { get; set; }

        [ProtoMember(82, IsRequired = false, Name = "nameLength", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg nameLength { get; set; }

        [ProtoMember(83, IsRequired = false, Name = "normalDistributionWidth", DataFormat = DataFormat.Default)]
        public int normalDistributionWidth { get; set; }

        [ProtoIgnore]
        public bool normalDistributionWidthSpecified { get; set; }

        [ProtoMember(84, IsRequired = false, Name = "pullInLineChange", DataFormat = DataFormat.FixedSize)]
        public float pullInLineChange { get; set; }

        [ProtoIgnore]
        public bool pullInLineChangeSpecified { get; set; }

        [ProtoMember(85, IsRequired = false, Name = "pullInLineTension", DataFormat = DataFormat.FixedSize)]
        public float pullInLineTension { get; set; }

        [ProtoIgnore]
        public bool pullInLineTensionSpecified { get; set; }

        [ProtoMember(86, IsRequired = false, Name = "pullInReelChange", DataFormat = DataFormat.FixedSize)]
        public float pullInReelChange { get; set; }

        [ProtoIgnore]
        public bool pullInReelChangeSpecified { get; set; }

        [ProtoMember(87, IsRequired = false, Name = "pullInReelTension", DataFormat = DataFormat.FixedSize)]
        public float pullInReelTension { get; set; }

        [ProtoIgnore]
        public bool pullInReelTensionSpecified { get; set; }

        [ProtoMember(88, IsRequired = false, Name = "qualityAdapt", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.QualityAdaptMsg qualityAdapt { get; set; }

        [ProtoMember(89, IsRequired = false, Name = "rateUsReward", DataFormat = DataFormat.Default)]
        public string rateUsReward { get; set; } = "";

        [ProtoIgnore]
        public bool rateUsRewardSpecified { get; set; }

        [ProtoMember(90, IsRequired = false, Name = "reelTensionImpact", DataFormat = DataFormat.FixedSize)]
        public float reelTensionImpact { get; set; }

        [ProtoIgnore]
        public bool reelTensionImpactSpecified { get; set; }

        [ProtoMember(91, IsRequired = false, Name = "reportAdPlacemenetCheck", DataFormat = DataFormat.Default)]
        public bool reportAdPlacemenetCheck { get; set; }

        [ProtoIgnore]
        public bool reportAdPlacemenetCheckSpecified { get; set; }

        [ProtoMember(92, IsRequired = false, Name = "restartFishingPrice", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.PriceModelMsg restartFishingPrice { get; set; }

        [ProtoMember(93, IsRequired = false, Name = "rewardedAdsEnabled", DataFormat = DataFormat.Default)]
        public bool rewardedAdsEnabled { get; set; }

        [ProtoIgnore]
        public bool rewardedAdsEnabledSpecified { get; set; }

        [ProtoMember(94, IsRequired = false, Name = "rewardedAdsFishingRewardAdId", DataFormat = DataFormat.Default)]
        public string rewardedAdsFishingRewardAdId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardedAdsFishingRewardAdIdSpecified { get; set; }

        [ProtoMember(95, IsRequired = false, Name = "rewardedAdsGearPerkRerollRewardId", DataFormat = DataFormat.Default)]
        public string rewardedAdsGearPerkRerollRewardId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardedAdsGearPerkRerollRewardIdSpecified { get; set; }

        [ProtoMember(96, IsRequired = false, Name = "rewardedAdsMainScreenRewardId", DataFormat = DataFormat.Default)]
        public string rewardedAdsMainScreenRewardId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardedAdsMainScreenRewardIdSpecified { get; set; }

        [ProtoMember(97, IsRequired = false, Name = "rewardedAdsShoppackAdId", DataFormat = DataFormat.Default)]
        public string rewardedAdsShoppackAdId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardedAdsShoppackAdIdSpecified { get; set; }

        [ProtoMember(98, IsRequired = false, Name = "rewardedAdsTimedBoosterAdId", DataFormat = DataFormat.Default)]
        public string rewardedAdsTimedBoosterAdId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardedAdsTimedBoosterAdIdSpecified { get; set; }

        [ProtoMember(99, IsRequired = false, Name = "rewardedAdsTimedBoosterSpeedUpAdId", DataFormat = DataFormat.Default)]
        public string rewardedAdsTimedBoosterSpeedUpAdId { get; set; } = "";

        [ProtoIgnore]
        public bool rewardedAdsTimedBoosterSpeedUpAdIdSpecified { get; set; }

        [ProtoMember(100, IsRequired = false, Name = "rodoWindowLevel", DataFormat = DataFormat.Default)]
        public int rodoWindowLevel { get; set; }

        [ProtoIgnore]
        public bool rodoWindowLevelSpecified { get; set; }

        [ProtoMember(101, IsRequired = false, Name = "showRodoWindow", DataFormat = DataFormat.Default)]
        public bool showRodoWindow { get; set; }

        [ProtoIgnore]
        public bool showRodoWindowSpecified { get; set; }

        [ProtoMember(102, IsRequired = false, Name = "startingPlayerValuesId", DataFormat = DataFormat.Default)]
        public string startingPlayerValuesId { get; set; } = "";

        [ProtoIgnore]
        public bool startingPlayerValuesIdSpecified { get; set; }

        [ProtoMember(103, IsRequired = false, Name = "stdDeviance", DataFormat = DataFormat.FixedSize)]
        public float stdDeviance { get; set; }

        [ProtoIgnore]
        public bool stdDevianceSpecified { get; set; }

        [ProtoMember(104, IsRequired = false, Name = "timeToCatch", DataFormat = DataFormat.Default)]
        public Assets.Code.Model.Proto.Content.MinMaxMsg timeToCatch { get; set; }

        [ProtoMember(105, IsRequired = false, Name = "timeToTickBeforeDuelEnd", DataFormat = DataFormat.Default)]
        public int timeToTickBeforeDuelEnd { get; set; }

        [ProtoIgnore]
        public bool timeToTickBeforeDuelEndSpecified { get; set; }

        [ProtoMember(106, IsRequired = false, Name = "timedBoosterNotificationTime", DataFormat = DataFormat.Default)]
        public int timedBoosterNotificationTime { get; set; }

        [ProtoIgnore]
        public bool timedBoosterNotificationTimeSpecified { get; set; }

        [ProtoMember(107, IsRequired = false, Name = "tutorialFishingCount", DataFormat = DataFormat.Default)]
        public int tutorialFishingCount { get; set; }

        [ProtoIgnore]
        public bool tutorialFishingCountSpecified { get; set; }

        [ProtoMember(108, IsRequired = false, Name = "velocityAgressionModifier", DataFormat = DataFormat.FixedSize)]
        public float velocityAgressionModifier { get; set; }

        [ProtoIgnore]
        public bool velocityAgressionModifierSpecified { get; set; }

        [ProtoMember(109, IsRequired = false, Name = "waitMaxTime", DataFormat = DataFormat.FixedSize)]
        public float waitMaxTime { get; set; }

        [ProtoIgnore]
        public bool waitMaxTimeSpecified { get; set; }

        [ProtoMember(110, IsRequired = false, Name = "weightRangeFail", DataFormat = DataFormat.FixedSize)]
        public float weightRangeFail { get; set; }

        [ProtoIgnore]
        public bool weightRangeFailSpecified { get; set; }

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
