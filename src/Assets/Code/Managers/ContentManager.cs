/*
 * Builds the game's whole content model from a serialized protobuf snapshot and announces it once
 * it is ready. SetupWithContentReply takes the model bundled under Resources and may apply a
 * VCDiff patch from the server. It checks the MD5 of the result against the server's hash and
 * hands the bytes to UpdateContent through ThreadUtils.Run. UpdateContent decodes the tables,
 * links them into content models in dependency order and fills the shared ContentModel in place.
 * The contentModelAvailable event fires on the main thread, either directly or later from Update
 * through a flag. After that the manager tracks league and fishery changes for the reward models.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Security.Cryptography;
using ProtoBuf;
using Assets.Code.Managers;

using Assets.Code.Model;
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Content.ShortEvents;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Content.Tutorial;

namespace Assets.Code.Managers
{
    /// <summary>
    /// A Unity component, derived from AbstractGameManager, that owns the single ContentModel
    /// instance and refills it whenever a content reply arrives. Awake must run before any rebuild
    /// so the main-thread check has a reference value.
    /// </summary>
    public class ContentManager : AbstractGameManager
    {
        /// <summary>
        /// One-shot notification: SignalContentModelAvailable invokes it and then sets it to null.
        /// Handlers attached before a rebuild are called once; handlers attached afterwards run
        /// only if they subscribe again before the next rebuild.
        /// </summary>
        public event Action<ContentModel> contentModelAvailable;

        /// <summary>
        /// Created once and filled through Update on each rebuild, so every holder of this
        /// reference sees the new tables without subscribing again.
        /// </summary>
        private ContentModel content = new ContentModel();
        /// <summary>
        /// Passed by reference into every RewardContentModel during a rebuild. The two event
        /// handlers below change it later, so rewards see the current fishery and league without
        /// being rebuilt.
        /// </summary>
        private LastUnlockedFisheryAndLeagueModel lastUnlockedFisheryAndLeague = new LastUnlockedFisheryAndLeagueModel();

        /// <summary>
        /// Set when UpdateContent finishes off the main thread; Update polls it each frame and then
        /// runs OnContentUpdated on the main thread instead.
        /// </summary>
        private bool contentUpdated = false;
        /// <summary>
        /// Hash code of the thread that ran Awake; IsMainThread compares the current thread against
        /// it.
        /// </summary>
        private int mainThreadHashCode;

        /// <summary>
        /// Subscribed in OnContentUpdated to the player manager's league change event; only the
        /// league id is stored.
        /// </summary>
        private void OnLeagueChanged(string leagueId)
        {
            lastUnlockedFisheryAndLeague.LeagueId = leagueId;
        }

        /// <summary>
        /// Subscribed to the fishery manager's last-unlocked event. Only the fishery id is kept,
        /// and it is read from the argument, so the fishery passed in must not be null.
        /// </summary>
        private void OnLastUnlockedFisheryUpdated(FisheryModel fishery)
        {
            lastUnlockedFisheryAndLeague.FisheryId = fishery.Id;
        }

        /// <summary>
        /// Decodes a full model snapshot and builds every content table from it. Order matters:
        /// each table is built only after the tables its constructors take. So fish come before
        /// gear perks, perks before gear upgrades and gears, and lures before booster params. Pack
        /// elements come before packs, packs before rewards, and rewards before fisheries, quests,
        /// shops, leagues and events. ToDictionary throws ArgumentException on a repeated id, and a
        /// failed lookup by id throws KeyNotFoundException, so a bad table aborts the rebuild
        /// before content.Update runs.
        /// </summary>
        private void UpdateContent(byte[] model)
        {
            // Start time for the duration logged at the end.
            DateTime start = DateTime.Now;

            Debug.Log("updating content...");
            // All tables come from this single decoded message; the rest of the method only reads
            // from it.
            GameModelCoreMsg gameModel = ProtoUtils.DecodeMessage<GameModelCoreMsg>(model);

            // A/B option values keyed by id, passed unchanged to the content model.
            Dictionary<string, string> abOptions = gameModel.abOptions.ToDictionary(msg => msg.id, msg => msg.value);

            // Asset bundle templates are registered through a static call, so they are set
            // globally before any model below is constructed.
            AssetBundleEntryModel.SetupTemplates(gameModel.assetBundleEntries.ToDictionary(a => a.id, AssetBundleEntryModel.Create));

            // One empty bucket per pack element type is created up front, so the indexer writes
            // below never hit a missing key. PackContentModel and UpdatePackElements later resolve
            // pack entries through these buckets.
            Dictionary<PackElementType, Dictionary<string, PackElementContentModel>> packElements = new Dictionary<PackElementType, Dictionary<string, PackElementContentModel>>() {
                { PackElementType.BOOSTER, new Dictionary<string, PackElementContentModel>() },
                { PackElementType.GEAR, new Dictionary<string, PackElementContentModel>() },
                { PackElementType.LURE, new Dictionary<string, PackElementContentModel>() },
                { PackElementType.BUFF, new Dictionary<string, PackElementContentModel>() },
                { PackElementType.RESOURCE, new Dictionary<string, PackElementContentModel>() },
                { PackElementType.TIMED_BOOSTER, new Dictionary<string, PackElementContentModel>() },
                { PackElementType.PREMIUM_GEAR, new Dictionary<string, PackElementContentModel>() }
            };

            // Only the first row of the settings table is used, and an empty table throws
            // ArgumentOutOfRangeException. This same instance goes to fish and lures now and
            // receives the finished content at the end.
            SettingsContentModel settings = new SettingsContentModel(gameModel.settingsTable[0]);

            var allFish = gameModel.fishTable.ToDictionary(
                                               fish => fish.id,
                                               fish => new FishContentModel(fish, settings));

            // Perks take the fish dictionary, so fish are built first.
            var rodPerks = gameModel.gearPerkTable.ToDictionary(
                                                    r => r.id,
                                                    r => new GearPerkContentModel(r, allFish));

            var gearShuffles = gameModel.gearShuffleTable.ToDictionary(
                s => s.id,
                s => new GearShuffleContentModel(s));

            // Each upgrade receives all perk models rather than a lookup by id.
            var gearUpgrades = gameModel.gearUpgradeTable.ToDictionary(
                                                           upgrade => upgrade.id,
                                                           upgrade => new GearUpgradeContentModel(upgrade, rodPerks.Values));

            var gears = gameModel.gearTable.ToDictionary(
                gear => gear.id,
                gear => new GearContentModel(gear, rodPerks, gearUpgrades));

            // Every gear is registered twice, under GEAR and PREMIUM_GEAR, each time with its own
            // wrapper object but with the same gear model and id.
            gears.Values.ForEach(gear => packElements[PackElementType.GEAR][gear.Id]        = new GearPackElementContentModel(gear));
            gears.Values.ForEach(gear => packElements[PackElementType.PREMIUM_GEAR][gear.Id] = new GearPackElementContentModel(gear));

            // Upgrade messages are kept raw, keyed by id, for the lure constructors.
            var lureUpgrades = gameModel.lureUpgradeTable.ToDictionary(
                                                           upgrade => upgrade.id,
                                                           upgrade => upgrade);

            var lures = gameModel.lureTable.ToDictionary(
                                             lure => lure.id,
                                             lure => new LureContentModel(allFish, lure, lureUpgrades, settings));

            var lurePackElements = new Dictionary<string, LurePackElementContentModel>();
            // The chained assignment stores one wrapper instance in both the LURE bucket and
            // lurePackElements, so both maps refer to the same object.
            lures.Values.ForEach(lure => packElements[PackElementType.LURE][lure.Id] = lurePackElements[lure.Id] = new LurePackElementContentModel(lure));

            // Booster params take the lures, and boosters and timed boosters in turn take these
            // params.
            var boosterParams = gameModel.boosterParamsTable.ToDictionary(
                                                              param => param.id,
                                                              param => new BoosterParamsContentModel(param, lures));

            var boosters = gameModel.boosterTable.ToDictionary(
                                                   booster => booster.id,
                                                   booster => new BoosterContentModel(booster, boosterParams));

            boosters.Values.ForEach(booster => packElements[PackElementType.BOOSTER][booster.Id] = new BoosterPackElementContentModel(booster));

            // Timed boosters stay a list. Their pack elements are written with the indexer, so a
            // repeated id overwrites the earlier entry instead of throwing.
            var timedBoosters = gameModel.timedBoosterTable.ConvertAll(b => new TimedBoosterContentModel(b, boosterParams));
            timedBoosters.ForEach(booster => packElements[PackElementType.TIMED_BOOSTER][booster.Id] = new TimedBoosterPackElementContentModel(booster));

            var fishSizeCategories = gameModel.fishSizeCategoriesTable.ToDictionary(
                                                                                    category => category.id,
                                                                                    category => new FishSizeCategoryContentModel(category));

            // Resource pack elements come straight from the icon rows, with no separate resource
            // model; a repeated id keeps the last row.
            gameModel.resourceIconTable.ForEach(icon => packElements[PackElementType.RESOURCE][icon.id] = new ResourcePackElementContentModel(icon));

            var buffs = gameModel.buffTable.ToDictionary(
                                             buff => buff.id,
                                             buff => new BuffContentModel(buff));

            buffs.Values.ForEach(buff => packElements[PackElementType.BUFF][buff.Id] = new BuffPackElementContentModel(buff));

            // Packs are built only after every bucket is filled, since their constructor resolves
            // elements from packElements.
            var packs = gameModel.packTable.ToDictionary(
                                             pack => pack.id,
                                             pack => new PackContentModel(pack, packElements, boosterParams));

            // Runs after packs exist and gives each booster param a second pass over the filled
            // buckets.
            boosterParams.Values.ForEach(param => param.UpdatePackElements(packElements, boosterParams));

            var rewards = gameModel.rewardTable.ToDictionary(
                                                 reward => reward.id,
                                                 reward => new RewardContentModel(reward, packs, lastUnlockedFisheryAndLeague));

            var characters = gameModel.charactersAssetsTable.ToDictionary(
                                                                character => character.id,
                                                                character => new TutorAssetBundleContentModel(character));

            // Random-lure pack elements gathered from all packs. The set keeps one entry per
            // element object, so an element used by several packs is listed once.
            HashSet<RandomLuresPackElementContentModel> randomLurePacks = new HashSet<RandomLuresPackElementContentModel>();

            // Each pack's random lure entries carry their element in Pack; the cast throws
            // InvalidCastException if it is of another type.
            packs.Values.ForEach(p => { p.RandomLuresElementModels.ForEach(l => randomLurePacks.Add((RandomLuresPackElementContentModel)l.Pack)); });

            // Story quest messages are kept raw and resolved by the quest group constructors.
            Dictionary<string, QuestMsg> storyQuests = gameModel.storyQuestTable.ToDictionary(
                                                                                quest => quest.id,
                                                                                quest => quest);
            //STORY QUESTS
            Dictionary<string, FisheryContentModel> fisheries = new Dictionary<string, FisheryContentModel>();
            List<FisheryMsg> fisheryMsgs = new List<FisheryMsg>(gameModel.fisheryTable);
            // Fisheries are sorted by their order field, and each one's position i is passed to it
            // below. For example, rows with order 30, 10 and 20 get positions 2, 0 and 1.
            // List.Sort is not stable, so rows with equal order values come out in unspecified
            // order.
            fisheryMsgs.Sort((f1, f2) => f1.order.CompareTo(f2.order));

            // Quest groups are built before fisheries because each fishery receives the group
            // dictionary.
            Dictionary<string, StoryQuestsGroupContentModel> storyQuestsGroups = gameModel.storyQuestsGroupTable.ToDictionary(
                                                                    group => group.id,
                                                                    group => new StoryQuestsGroupContentModel(group,
                                                                                                              allFish,
                                                                                                              rewards,
                                                                                                              fishSizeCategories,
                                                                                                              characters,
                                                                                                              storyQuests));
            //CLAN SETTINGS
            ClanSettingsContentModel clanSettings = new ClanSettingsContentModel(gameModel.clanSettingsTable[0], gameModel.clanChestTable, rewards);

            // fisheries.Add throws on a repeated fishery id.
            for (int i = 0; i < fisheryMsgs.Count; i++)
            {
                FisheryMsg fisheryMsg = fisheryMsgs[i];

                fisheries.Add(fisheryMsg.id, new FisheryContentModel(gears,
                                                                     allFish,
                                                                     lures,
                                                                     rewards,
                                                                     fishSizeCategories,
                                                                     storyQuestsGroups,
                                                                     fisheryMsg,
                                                                     i));
            }

            var achievementQuests = gameModel.achievementQuestTable.ToDictionary(
                                                                        achievement => achievement.id,
                                                                        achievement => new AchievementQuestContentModel(rewards,
                                                                                                                        fishSizeCategories,
                                                                                                                        allFish,
                                                                                                                        achievement));

            var achievements = gameModel.achievementTable.ToDictionary(
                                                                        achievement => achievement.id,
                                                                        achievement => new AchievementContentModel(rewards, achievementQuests, achievement));

            var championships = gameModel.championshipRewardsTable.ToDictionary(
                                                                                msg => msg.id,
                                                                                msg => new ChampionshipRewardsContentModel(rewards, msg));

            var inapps = gameModel.inAppTable.ToDictionary(
                                                           pack => pack.id,
                                                           pack => new InAppPurchaseShopItemContentModel(pack, rewards));

            // Standard items are cast to the base type so booster shop items can go into the same
            // dictionary.
            Dictionary<string, ShopItemContentModel> shopItems = gameModel.shopItemTable.ToDictionary(
                                                                                          item => item.id,
                                                                                          item => (ShopItemContentModel)new StandardShopItemContentModel(item, rewards));

            // Booster shop items take the fisheries and are written with the indexer, so one with
            // the same id as a standard item replaces it.
            gameModel.boosterShopItemTable.ForEach(b => shopItems[b.id] = new BoosterShopItemContentModel(b, fisheries, rewards));

            var shopCategories = gameModel.shopCategoriesTable.ConvertAll(category => new ShopCategoryContentModel(category, shopItems));
            // Sorted with the default comparer of ShopCategoryContentModel.
            shopCategories.Sort();

            var freeRewards = gameModel.freeRewardTable.ToDictionary(reward => reward.id,
                                                                     reward => new FreeRewardContentModel(reward));

            var tutorials = gameModel.tutorialTable.ToDictionary(tutorial => tutorial.id,
                                                                tutorial => new TutorialContentModel(tutorial));

            List<LeagueContentModel> leagues = new List<LeagueContentModel>();
            List<LeagueMsg> sortedLeagues = new List<LeagueMsg>(gameModel.leagueTable);
            // Leagues are ranked by the minimum of their point range. For minimums 0, 500 and 1500
            // the loop gives ranks 1, 2 and 3. Only rank 3 gets the last-league flag, because i +
            // 1 equals the count only there.
            sortedLeagues.Sort((l1, l2) => l1.pointRange.min.CompareTo(l2.pointRange.min));
            for (int i = 0; i < sortedLeagues.Count; i++)
            {
                LeagueMsg league = sortedLeagues[i];
                // The minimal fishery is looked up only when the message marks it as specified;
                // otherwise null is passed. The win reward is always looked up and must exist.
                leagues.Add(new LeagueContentModel(league, league.minimalFisherySpecified ? fisheries[league.minimalFishery] : null, i + 1, (i + 1) == sortedLeagues.Count, rewards[league.winReward]));
            }

            // Only the first duel settings row is read.
            var duelSettings = new DuelSettingsModel(gameModel.duelSettingsTable[0]);

            // Each level's reward id must exist in rewards.
            var levels = gameModel.levelTable.ToDictionary(
                                               msg => msg.id,
                                               msg => new LevelContentModel(msg, rewards[msg.rewardId]));

            var qualityLevels = gameModel.qualityLevelTable.ConvertAll(msg => new QualityLevelContentModel(msg));
            var expAnimations = gameModel.expAnimations.ConvertAll(msg => new ExpAnimationContentModel(msg));

            // The rate-us reward id comes from the first settings row and must name an existing
            // reward.
            var rateUsReward = rewards[gameModel.settingsTable[0].rateUsReward];

            var lockFeatures = gameModel.lockFeatureTable.ConvertAll(msg => new LockFeatureContentModel(msg));

            var countries = gameModel.countryList.ToDictionary(
                c => c.id,
                c => new CountryContentModel(c));

            var avatars = gameModel.clanAvatarTable.ToDictionary(
                c => c.id,
                c => new ClanAvatarContentModel(c));

            var messages = gameModel.inboxTable.ToDictionary(
                c => c.id,
                c => new InboxMessageModel(c));

            var languages = gameModel.languageList.ToDictionary(
                c => c.id,
                c => new LanguageContentModel(c));


            // Every goal of every target row becomes one goal object that carries the row id, a
            // type label and the row conditions, so a row with three goals adds three entries. The
            // list keeps table order and is passed as is to content.Update.
            List<ShortEventGoal> shortEventGoals = new List<ShortEventGoal>();

            //setting the goals
            gameModel.seGetResourceTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "GET_RESOURCE", ShortEventIdGoalTarget.Resource, g, t.conditions))));
            gameModel.seBoosterTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "BOOSTER", ShortEventIdGoalTarget.Booster, g, t.conditions))));
            gameModel.seChampionshipTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventChampionshipGoal(t.id, "CHAMPIONSHIP", g, t.conditions))));
            gameModel.seDuelStreakTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIntGoal(t.id, "DUEL_STREAK", ShortEventIntGoalTarget.Streak, g, t.conditions))));
            gameModel.seDuelTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventBoolGoal(t.id, "DUEL", g, t.conditions))));
            gameModel.seFishFisheryTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "FISH_FISHERY", ShortEventIdGoalTarget.Fishery, g, t.conditions))));
            gameModel.seFishRarityTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "FISH_RARITY", ShortEventIdGoalTarget.FishRarity, g, t.conditions))));
            gameModel.seFishTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "FISH", ShortEventIdGoalTarget.Fish, g, t.conditions))));
            gameModel.seGetBuffTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "GET_BUFF", ShortEventIdGoalTarget.Buff, g, t.conditions))));
            gameModel.seLureFuseFisheryTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "LURE_FUSION_FISHERY", ShortEventIdGoalTarget.Fishery, g, t.conditions))));
            gameModel.seLureFuseLevelTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIntGoal(t.id, "LURE_FUSION_LEVEL", ShortEventIntGoalTarget.Level, g, t.conditions))));
            gameModel.seLureFuseRarityTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "LURE_FUSION_RARITY", ShortEventIdGoalTarget.FishRarity, g, t.conditions))));
            gameModel.seLureFuseTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "LURE_FUSION", ShortEventIdGoalTarget.Lure, g, t.conditions))));
            gameModel.seLureGetRarityTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "LURE_GET_RARITY", ShortEventIdGoalTarget.FishRarity, g, t.conditions))));
            gameModel.seLureGetTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "LURE_GET", ShortEventIdGoalTarget.Lure, g, t.conditions))));
            gameModel.sePerkFishRarityTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "PERK_RARITY", ShortEventIdGoalTarget.FishRarity, g, t.conditions))));
            gameModel.sePerkFishTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "PERK_FISH", ShortEventIdGoalTarget.Fish, g, t.conditions))));
            gameModel.sePerkGearTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "PERK_GEAR", ShortEventIdGoalTarget.Gear, g, t.conditions))));
            gameModel.sePerkTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventPerkGoal(t.id, "PERK", g, t.conditions))));
            gameModel.seUseBuffTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "USE_BUFF", ShortEventIdGoalTarget.Buff, g, t.conditions))));
            gameModel.seClanChestOpenTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "CLAN_CHEST_OPEN", ShortEventIdGoalTarget.ClanChest, g, t.conditions))));
            gameModel.seClanHookGainTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventNoneGoal(t.id, "CLAN_HOOK_GAIN", g, t.conditions))));
            gameModel.seClanJoinTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventNoneGoal(t.id, "CLAN_JOIN", g, t.conditions))));
            gameModel.seLureDonateTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventNoneGoal(t.id, "LURE_DONATE", g, t.conditions))));
            gameModel.seLureDonateIdTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "LURE_DONATE_ID", ShortEventIdGoalTarget.Lure, g, t.conditions))));
            gameModel.seLureDonateRarityTargetTable.ForEach(t => t.goals.ForEach(g => shortEventGoals.Add(new ShortEventIdGoal(t.id, "LURE_DONATE_RARITY", ShortEventIdGoalTarget.FishRarity, g, t.conditions))));

            //individual events
            var shortEventsRankings = gameModel.shortEventRankingTable.ConvertAll(msg => new ShortEventRankingContentModel(msg, rewards));
            // Baskets are collected with the indexer, so a repeated basket id keeps the last row
            // instead of throwing as ToDictionary would.
            Dictionary<string, ShortEventBasketMsg> allBasketsDict = new Dictionary<string, ShortEventBasketMsg>();
            foreach (ShortEventBasketMsg basket in gameModel.shortEventBasketTable)
            {
                allBasketsDict[basket.id] = basket;
            }
            // Goals grouped by TargetId so each event constructor can look up its goals; goals
            // with the same TargetId stay in list order.
            Dictionary<string, List<ShortEventGoal>> allGoalsDict = new Dictionary<string, List<ShortEventGoal>>();
            foreach (ShortEventGoal goal in shortEventGoals)
            {
                if (!allGoalsDict.ContainsKey(goal.TargetId))
                {
                    allGoalsDict.Add(goal.TargetId, new List<ShortEventGoal>());
                }
                allGoalsDict[goal.TargetId].Add(goal);
            }
            // Short events and fishery events share one list of the base type, with fishery events
            // appended after all short events. Both kinds get the same baskets, thresholds,
            // rewards, rankings and goal groups.
            List<EventContentModel> shortEvents = gameModel.shortEventTable.ConvertAll(msg => new ShortEventContentModel(msg, allBasketsDict, gameModel.shortEventThresholdTable, rewards, shortEventsRankings, allGoalsDict)).Cast<EventContentModel>().ToList();
            shortEvents.AddRange(gameModel.fisheryEventTable.ConvertAll(msg => new FisheryEventContentModel(msg, allBasketsDict, gameModel.shortEventThresholdTable, rewards, shortEventsRankings, allGoalsDict)).Cast<EventContentModel>().ToList());

            // Shop bundles and offer packs take Game.PaymentManager, so it must exist when the
            // rebuild runs.
            var shopBundles = gameModel.shopBundleTable.ToDictionary(
                msg => msg.id,
                msg => new ShopBundleContentModel(msg, rewards, Game.PaymentManager));

            var offerPacks = gameModel.offerPackTable.ToDictionary(
                msg => msg.id,
                msg => new OfferPackContentModel(msg, shopBundles, Game.PaymentManager));

            var duelChatItems = gameModel.duelChatTable.Select(c => new DuelChatItemContentModel(c)).ToList();

            var challengesRewards = gameModel.challengeRewardsTable.ToDictionary(
                c => c.id,
                c => new ChallengeRewardsContentModel(c.rewards, rewards));

            // Each challenge must name an existing rewards entry and shop bundle; otherwise the
            // lookup throws.
            var challenges = gameModel.challengeTable.ToDictionary(
                c => c.id,
                c => new ChallengeContentModel(c, challengesRewards[c.rewardsId], shopBundles[c.shopBundleId]));

            // Rewarded ads are created through a factory that also receives
            // Game.RewardedAdsManager.
            var rewardedAds = gameModel.rewardedAdsTable.ToDictionary(
                r => r.id,
                r => RewardedAdContentModel.Create(Game.RewardedAdsManager, r, rewards));

            var windowIntroduction = gameModel.windowIntroductionTable.ToDictionary(
                w => w.id,
                w => new WindowIntroductionContentModel(w));

            var starsPerLevelPerRarityTable = gameModel.starsPerLevelPerRarityTable.Select(s => new StarsPerRarityPerLevelContentModel(s)).ToList();

            var disableFeature = gameModel.disable.ToDictionary(
               d => d.id,
               d => new UI_DisableElementContentModel(d));

            // All tables replace the content model's data in one call. The default booster id is
            // the first row of the booster table, so an empty table makes First throw
            // InvalidOperationException. randomLurePacks becomes a list in the set's enumeration
            // order.
            content.Update(allFish,
                           fisheries,
                           gears,
                           lures,
                           boosters,
                           fishSizeCategories,
                           rewards,
                           packElements,
                           lurePackElements,
                           randomLurePacks.ToList(),
                           achievements,
                           championships,
                           buffs,
                           freeRewards,
                           tutorials,
                           settings,
                           gameModel.boosterTable.First().id,
                           shopCategories,
                           inapps,
                           qualityLevels,
                           leagues,
                           duelSettings,
                           timedBoosters,
                           rodPerks,
                           levels,
                           expAnimations,
                           rateUsReward,
                           lockFeatures,
                           shortEvents,
                           shortEventsRankings,
                           shortEventGoals,
                           shopBundles,
                           offerPacks,
                           rewardedAds,
                           abOptions,
                           duelChatItems,
                           windowIntroduction,
                           starsPerLevelPerRarityTable,
                           gearShuffles,
                           clanSettings,
                           countries,
                           avatars,
                           messages,
                           disableFeature,
                           languages,
                           challenges);

            // Runs after content.Update so the settings model, which fish and lures already hold,
            // can read the finished content.
            settings.Update(content);

            Debug.Log("content update took: " + (DateTime.Now - start).TotalSeconds);

            // On the main thread listeners are notified at once; on any other thread the flag
            // defers this to the next Update call.
            if (IsMainThread)
            {
                OnContentUpdated();
            }
            else
            {
                contentUpdated = true;
            }
        }

        /// <summary>
        /// Captured here because Unity calls Awake on the main thread.
        /// </summary>
        private void Awake()
        {
            mainThreadHashCode = Thread.CurrentThread.GetHashCode();
        }

        private bool IsMainThread
        {
            get { return mainThreadHashCode == Thread.CurrentThread.GetHashCode(); }
        }

        /// <summary>
        /// Unity calls this every frame; it finishes a rebuild that completed on another thread.
        /// </summary>
        private void Update()
        {
            if (contentUpdated)
            {
                OnContentUpdated();
            }
        }

        /// <summary>
        /// The flag is cleared first so Update does not notify twice. The league and fishery
        /// handlers are subscribed after listeners are notified, and this happens on every rebuild.
        /// </summary>
        private void OnContentUpdated()
        {
            contentUpdated = false;

            SignalContentModelAvailable();

            Game.FisheryManager.lastUnlockedFisheryUpdatedEvent += OnLastUnlockedFisheryUpdated;
            Game.PlayerManager.leagueChangedEvent += OnLeagueChanged;
        }

        /// <summary>
        /// Reads the model bundled under Resources as the raw bytes of a text asset; returns null
        /// if no such asset is found.
        /// </summary>
        public static byte[] GetCachedContent()
        {
            var textResource = Resources.Load("model", typeof(TextAsset)) as TextAsset;
            return textResource != null ? textResource.bytes : null;
        }

        /// <summary>
        /// Returns an empty string when no bundled model exists.
        /// </summary>
        public string GetCachedContentHash()
        {
            byte[] content = GetCachedContent();
            return content != null ? ComputeHash(content) : string.Empty;
        }

        /// <summary>
        /// Hex MD5 digest: the 16 hash bytes become 32 lowercase characters, two per byte, so byte
        /// 10 becomes 0a. It is used to compare the local model with the server's hash.
        /// </summary>
        private string ComputeHash(byte[] data)
        {
            MD5 md5 = MD5.Create();

            byte[] hash = md5.ComputeHash(data);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            string hashString = sb.ToString();
            return hashString;
        }

        /// <summary>
        /// Produces the model the server expects and starts a rebuild from it. With a patch, the
        /// bundled bytes are the source the VCDiff patch is decoded against. Without one, the
        /// bundled bytes are used as they are and must exist, since ToArray throws on null. The
        /// hash check runs before any rebuild, so on a mismatch the exception leaves the content
        /// model unchanged.
        /// </summary>
        internal void SetupWithContentReply(byte[] patch, string hashFromServer)
        {
            byte[] cached = GetCachedContent();
            byte[] finalModel;
            if (patch != null)
            {
                DateTime start = DateTime.Now;
                Debug.Log("Patching game model. Patch size: " + patch.Length + " bytes");
                MemoryStream output = new MemoryStream();
                // The decoded full model is written into output.
                VCDiffDecoder.Decode(cached, patch, output);
                finalModel = output.ToArray();
                Debug.Log("patching took: " + (DateTime.Now - start).TotalSeconds);
            }
            else
            {
                Debug.Log("Using cached model");
                // ToArray makes a copy of the bundled bytes.
                finalModel = cached.ToArray();
            }

            string hash = ComputeHash(finalModel);
            Debug.Log("Server model hash: " + hashFromServer + " our hash: " + hash);

            // The hash text must match exactly, and case counts, since ComputeHash emits
            // lowercase.
            if (hash != hashFromServer)
            {
                throw new Exception("hash from server doesn't correspond to local");
            }

            // The rebuild is handed to ThreadUtils.Run; UpdateContent handles being called on or
            // off the main thread.
            ThreadUtils.Run(() => UpdateContent(finalModel));
        }

        /// <summary>
        /// Hands the filled content model to the listeners, then clears the event.
        /// </summary>
        private void SignalContentModelAvailable()
        {
            if (contentModelAvailable != null)
            {
                contentModelAvailable(content);
                contentModelAvailable = null;
            }
        }
    }
}
