using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Assets.Code.Model.Proto.Content {
    [Serializable]
    [ProtoContract]
    public class GameModelCoreMsg : IExtensible {
        [ProtoMember(1, Name = "abOptions", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.AbOptionMsg> abOptions { get; set; } = new List<Assets.Code.Model.Proto.Content.AbOptionMsg>();

        [ProtoMember(2, Name = "achievementQuestTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.QuestMsg> achievementQuestTable { get; set; } = new List<Assets.Code.Model.Proto.Content.QuestMsg>();

        [ProtoMember(3, Name = "achievementTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.AchievementMsg> achievementTable { get; set; } = new List<Assets.Code.Model.Proto.Content.AchievementMsg>();

        [ProtoMember(4, Name = "assetBundleEntries", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg> assetBundleEntries { get; set; } = new List<Assets.Code.Model.Proto.Content.AssetBundleEntryMsg>();

        [ProtoMember(5, Name = "boosterParamsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.BoosterParamsMsg> boosterParamsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.BoosterParamsMsg>();

        [ProtoMember(6, Name = "boosterShopItemTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg> boosterShopItemTable { get; set; } = new List<Assets.Code.Model.Proto.Content.BoosterShopItemMsg>();

        [ProtoMember(7, Name = "boosterTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.BoosterMsg> boosterTable { get; set; } = new List<Assets.Code.Model.Proto.Content.BoosterMsg>();

        [ProtoMember(8, Name = "buffTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.BuffMsg> buffTable { get; set; } = new List<Assets.Code.Model.Proto.Content.BuffMsg>();

        [ProtoMember(9, Name = "challengeRewardsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg> challengeRewardsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ChallengeRewardsMsg>();

        [ProtoMember(10, Name = "challengeTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ChallengeMsg> challengeTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ChallengeMsg>();

        [ProtoMember(11, Name = "championshipBagTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg> championshipBagTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ChampionshipBagMsg>();

        [ProtoMember(12, Name = "championshipRewardsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg> championshipRewardsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg>();

        [ProtoMember(13, Name = "championshipScheduleTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg> championshipScheduleTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg>();

        [ProtoMember(14, Name = "championshipTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ChampionshipMsg> championshipTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ChampionshipMsg>();

        [ProtoMember(15, Name = "charactersAssetsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg> charactersAssetsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.CharactersAssetsMsg>();

        [ProtoMember(16, Name = "clanAvatarTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ClanAvatarMsg> clanAvatarTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ClanAvatarMsg>();

        [ProtoMember(17, Name = "clanChestTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ClanChestMsg> clanChestTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ClanChestMsg>();

        [ProtoMember(18, Name = "clanSettingsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ClanSettingsMsg> clanSettingsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ClanSettingsMsg>();

        [ProtoMember(19, Name = "countryList", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.CountryMsg> countryList { get; set; } = new List<Assets.Code.Model.Proto.Content.CountryMsg>();

        [ProtoMember(20, Name = "cycledOffersSegmentTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg> cycledOffersSegmentTable { get; set; } = new List<Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg>();

        [ProtoMember(21, Name = "disable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.UI_DisableMsg> disable { get; set; } = new List<Assets.Code.Model.Proto.Content.UI_DisableMsg>();

        [ProtoMember(22, Name = "duelChatTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.DuelChatMsg> duelChatTable { get; set; } = new List<Assets.Code.Model.Proto.Content.DuelChatMsg>();

        [ProtoMember(23, Name = "duelFisheryProbabilityTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg> duelFisheryProbabilityTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg>();

        [ProtoMember(24, Name = "duelRewardOrderTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg> duelRewardOrderTable { get; set; } = new List<Assets.Code.Model.Proto.Content.DuelRewardOrderMsg>();

        [ProtoMember(25, Name = "duelSettingsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.DuelSettingsMsg> duelSettingsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.DuelSettingsMsg>();

        [ProtoMember(26, Name = "expAnimations", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ExpAnimationMsg> expAnimations { get; set; } = new List<Assets.Code.Model.Proto.Content.ExpAnimationMsg>();

        [ProtoMember(27, Name = "facebookStoreTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FacebookProductMsg> facebookStoreTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FacebookProductMsg>();

        [ProtoMember(28, Name = "fishAggressionModifierTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg> fishAggressionModifierTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FishAggressionModifierMsg>();

        [ProtoMember(29, Name = "fishSizeCategoriesTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg> fishSizeCategoriesTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg>();

        [ProtoMember(30, Name = "fishTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FishMsg> fishTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FishMsg>();

        [ProtoMember(31, Name = "fisheryEventTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FisheryEventMsg> fisheryEventTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FisheryEventMsg>();

        [ProtoMember(32, Name = "fisheryTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FisheryMsg> fisheryTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FisheryMsg>();

        [ProtoMember(33, Name = "forcedChampionshipBoosterDrawsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg> forcedChampionshipBoosterDrawsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg>();

        [ProtoMember(34, Name = "freeRewardTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.FreeRewardMsg> freeRewardTable { get; set; } = new List<Assets.Code.Model.Proto.Content.FreeRewardMsg>();

        [ProtoMember(35, Name = "gearPerkTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GearPerkMsg> gearPerkTable { get; set; } = new List<Assets.Code.Model.Proto.Content.GearPerkMsg>();

        [ProtoMember(36, Name = "gearShuffleTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GearShuffleMsg> gearShuffleTable { get; set; } = new List<Assets.Code.Model.Proto.Content.GearShuffleMsg>();

        [ProtoMember(37, Name = "gearTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GearMsg> gearTable { get; set; } = new List<Assets.Code.Model.Proto.Content.GearMsg>();

        [ProtoMember(38, Name = "gearUpgradeTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.GearUpgradeMsg> gearUpgradeTable { get; set; } = new List<Assets.Code.Model.Proto.Content.GearUpgradeMsg>();

        [ProtoMember(39, Name = "inAppTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg> inAppTable { get; set; } = new List<Assets.Code.Model.Proto.Content.InAppPurchasePackMsg>();

        [ProtoMember(40, Name = "inboxTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.InboxMessageMsg> inboxTable { get; set; } = new List<Assets.Code.Model.Proto.Content.InboxMessageMsg>();

        [ProtoMember(41, Name = "increasingPriceTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg> increasingPriceTable { get; set; } = new List<Assets.Code.Model.Proto.Content.IncreasingPriceMsg>();

        [ProtoMember(42, Name = "languageList", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LanguageMsg> languageList { get; set; } = new List<Assets.Code.Model.Proto.Content.LanguageMsg>();

        [ProtoMember(43, Name = "leagueTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LeagueMsg> leagueTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LeagueMsg>();

        [ProtoMember(44, Name = "levelTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LevelMsg> levelTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LevelMsg>();

        [ProtoMember(45, Name = "lockFeatureTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LockFeatureMsg> lockFeatureTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LockFeatureMsg>();

        [ProtoMember(46, Name = "lureShopOrderTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureShopOrderMsg> lureShopOrderTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LureShopOrderMsg>();

        [ProtoMember(47, Name = "lureShopParamScheduleTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg> lureShopParamScheduleTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg>();

        [ProtoMember(48, Name = "lureShopParamTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureShopParamMsg> lureShopParamTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LureShopParamMsg>();

        [ProtoMember(49, Name = "lureSlotShopParamTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg> lureSlotShopParamTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LureSlotShopParamMsg>();

        [ProtoMember(50, Name = "lureTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureMsg> lureTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LureMsg>();

        [ProtoMember(51, Name = "lureUpgradeTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.LureUpgradeMsg> lureUpgradeTable { get; set; } = new List<Assets.Code.Model.Proto.Content.LureUpgradeMsg>();

        [ProtoMember(52, Name = "offerPackTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.OfferPackMsg> offerPackTable { get; set; } = new List<Assets.Code.Model.Proto.Content.OfferPackMsg>();

        [ProtoMember(53, Name = "packTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.PackMsg> packTable { get; set; } = new List<Assets.Code.Model.Proto.Content.PackMsg>();

        [ProtoMember(54, Name = "premiumBoosterShopItemTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg> premiumBoosterShopItemTable { get; set; } = new List<Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg>();

        [ProtoMember(55, Name = "qualityLevelTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.QualityLevelMsg> qualityLevelTable { get; set; } = new List<Assets.Code.Model.Proto.Content.QualityLevelMsg>();

        [ProtoMember(56, Name = "resourceIconTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ResourceIconMsg> resourceIconTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ResourceIconMsg>();

        [ProtoMember(57, Name = "rewardTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.RewardMsg> rewardTable { get; set; } = new List<Assets.Code.Model.Proto.Content.RewardMsg>();

        [ProtoMember(58, Name = "rewardedAdsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.RewardedAdMsg> rewardedAdsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.RewardedAdMsg>();

        [ProtoMember(59, Name = "seBoosterTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seBoosterTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(60, Name = "seChampionshipTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg> seChampionshipTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg>();

        [ProtoMember(61, Name = "seClanChestOpenTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seClanChestOpenTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(62, Name = "seClanHookGainTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> seClanHookGainTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();

        [ProtoMember(63, Name = "seClanJoinTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> seClanJoinTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();

        [ProtoMember(64, Name = "seDuelStreakTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> seDuelStreakTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg>();

        [ProtoMember(65, Name = "seDuelTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seDuelTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(66, Name = "seFishFisheryTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seFishFisheryTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(67, Name = "seFishRarityTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seFishRarityTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(68, Name = "seFishTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seFishTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(69, Name = "seGetBuffTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seGetBuffTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(70, Name = "seGetResourceTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seGetResourceTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(71, Name = "seLureDonateIdTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureDonateIdTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(72, Name = "seLureDonateRarityTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureDonateRarityTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(73, Name = "seLureDonateTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg> seLureDonateTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg>();

        [ProtoMember(74, Name = "seLureFuseFisheryTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureFuseFisheryTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(75, Name = "seLureFuseLevelTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg> seLureFuseLevelTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg>();

        [ProtoMember(76, Name = "seLureFuseRarityTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureFuseRarityTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(77, Name = "seLureFuseTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureFuseTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(78, Name = "seLureGetRarityTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureGetRarityTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(79, Name = "seLureGetTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seLureGetTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(80, Name = "sePerkFishRarityTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> sePerkFishRarityTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(81, Name = "sePerkFishTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> sePerkFishTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(82, Name = "sePerkGearTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> sePerkGearTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(83, Name = "sePerkTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg> sePerkTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg>();

        [ProtoMember(84, Name = "seUseBuffTargetTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg> seUseBuffTargetTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg>();

        [ProtoMember(85, Name = "settingsTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.SettingsMsg> settingsTable { get; set; } = new List<Assets.Code.Model.Proto.Content.SettingsMsg>();

        [ProtoMember(86, Name = "shopBundleTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShopBundleMsg> shopBundleTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShopBundleMsg>();

        [ProtoMember(87, Name = "shopCategoriesTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShopCategoryMsg> shopCategoriesTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShopCategoryMsg>();

        [ProtoMember(88, Name = "shopItemTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShopItemMsg> shopItemTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShopItemMsg>();

        [ProtoMember(89, Name = "shortEventBasketTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg> shortEventBasketTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventBasketMsg>();

        [ProtoMember(90, Name = "shortEventRankingTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg> shortEventRankingTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventRankingMsg>();

        [ProtoMember(91, Name = "shortEventScheduleTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg> shortEventScheduleTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventScheduleMsg>();

        [ProtoMember(92, Name = "shortEventTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventMsg> shortEventTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventMsg>();

        [ProtoMember(93, Name = "shortEventThresholdTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg> shortEventThresholdTable { get; set; } = new List<Assets.Code.Model.Proto.Content.ShortEventThresholdMsg>();

        [ProtoMember(94, Name = "specialPerkScheduleTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg> specialPerkScheduleTable { get; set; } = new List<Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg>();

        [ProtoMember(95, Name = "specialPerksTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.SpecialPerksMsg> specialPerksTable { get; set; } = new List<Assets.Code.Model.Proto.Content.SpecialPerksMsg>();

        [ProtoMember(96, Name = "starsPerLevelPerRarityTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg> starsPerLevelPerRarityTable { get; set; } = new List<Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg>();

        [ProtoMember(97, Name = "startingPlayerTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.StartingPlayerMsg> startingPlayerTable { get; set; } = new List<Assets.Code.Model.Proto.Content.StartingPlayerMsg>();

        [ProtoMember(98, Name = "storyQuestTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.QuestMsg> storyQuestTable { get; set; } = new List<Assets.Code.Model.Proto.Content.QuestMsg>();

        [ProtoMember(99, Name = "storyQuestsGroupTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg> storyQuestsGroupTable { get; set; } = new List<Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg>();

        [ProtoMember(100, Name = "timeLimitedLureTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg> timeLimitedLureTable { get; set; } = new List<Assets.Code.Model.Proto.Content.TimeLimitedLureMsg>();

        [ProtoMember(101, Name = "timedBoosterTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TimedBoosterMsg> timedBoosterTable { get; set; } = new List<Assets.Code.Model.Proto.Content.TimedBoosterMsg>();

        [ProtoMember(102, Name = "tutorialAfterPlayerStateTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg> tutorialAfterPlayerStateTable { get; set; } = new List<Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg>();

        [ProtoMember(103, Name = "tutorialDuelEndTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg> tutorialDuelEndTable { get; set; } = new List<Assets.Code.Model.Proto.Content.TutorialDuelEndMsg>();

        [ProtoMember(104, Name = "tutorialDuelStartTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg> tutorialDuelStartTable { get; set; } = new List<Assets.Code.Model.Proto.Content.TutorialDuelStartMsg>();

        [ProtoMember(105, Name = "tutorialFishTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TutorialFishMsg> tutorialFishTable { get; set; } = new List<Assets.Code.Model.Proto.Content.TutorialFishMsg>();

        [ProtoMember(106, Name = "tutorialTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.TutorialMsg> tutorialTable { get; set; } = new List<Assets.Code.Model.Proto.Content.TutorialMsg>();

        [ProtoMember(107, Name = "windowIntroductionTable", DataFormat = DataFormat.Default)]
        public List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg> windowIntroductionTable { get; set; } = new List<Assets.Code.Model.Proto.Content.WindowIntroductionMsg>();

        private IExtension _extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
    }
}
