/*
 * Holds the game's loaded content tables (fish, fisheries, gear, lures, boosters, rewards,
 * leagues, events, shop entries, settings and more) and answers lookups against them by id, key or
 * attribute. Update stores the tables, builds id indexes for leagues and timed boosters, sorts the
 * experience animations, links fish, lures and fisheries to each other, and finally sets up short
 * event goals against this instance. Getters that index a dictionary directly throw
 * KeyNotFoundException for unknown keys, and those built on First or Last throw
 * InvalidOperationException when nothing matches. Getters using TryGetValue, Find or
 * FirstOrDefault return null instead. The constructor leaves every table null, so Update must run
 * before any getter is used.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Item.Buff;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.ShortEvents;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Content.Tutorial;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model.Content
{
    /// <summary>
    /// Read-side container for content; everything it exposes is populated by Update.
    /// </summary>
    public class ContentModel
    {
        private Dictionary<string, FishContentModel> fish;
        private Dictionary<string, FisheryContentModel> fisheries;
        private Dictionary<string, GearContentModel> gearSets;
        private Dictionary<string, LureContentModel> lures;
        private Dictionary<string, BoosterContentModel> boosters;
        private Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories;
        private Dictionary<string, RewardContentModel> rewards;
        /// <summary>
        /// Two-level index: the outer key is the element type and the inner key is the element id,
        /// so both must exist for GetPackElement to succeed.
        /// </summary>
        private Dictionary<PackElementType, Dictionary<string, PackElementContentModel>> packElements;
        private Dictionary<string, LurePackElementContentModel> lurePackElements;
        /// <summary>
        /// Searched by id and rarity together, so the same id may appear once per rarity.
        /// </summary>
        private List<RandomLuresPackElementContentModel> randomLurePackElements;
        private Dictionary<string, AchievementContentModel> achievements;
        private Dictionary<string, ChampionshipRewardsContentModel> championshipRewards;
        private Dictionary<string, BuffContentModel> buffs;
        private Dictionary<BuffType, BuffContentModel> defaultBuffsByType;
        private Dictionary<string, FreeRewardContentModel> freeRewards;
        private Dictionary<string, TutorialContentModel> tutorials;
        private string defaultBoosterId;
        private SettingsContentModel settings;
        private ICollection<ShopCategoryContentModel> shopCategoryContentModels;
        private Dictionary<string, InAppPurchaseShopItemContentModel> inAppPurchaseContentModels;
        private ICollection<QualityLevelContentModel> qualityLevels;
        /// <summary>
        /// Built from the league list in Update, keyed by league Id.
        /// </summary>
        private Dictionary<string, LeagueContentModel> idToLeague;
        private DuelSettingsModel duelSettings;
        /// <summary>
        /// Keeps the caller's order for the TimeBoosters property, while idToTimeBoosters indexes
        /// the same objects by Id for GetTimedBooster.
        /// </summary>
        private List<TimedBoosterContentModel> timeBoosters;
        private Dictionary<string, TimedBoosterContentModel> idToTimeBoosters;
        private Dictionary<string, GearPerkContentModel> rodPerks;
        private Dictionary<string, LevelContentModel> levels;
        /// <summary>
        /// Kept sorted ascending by MinExp after Update, which GetExpAnimationOptions relies on.
        /// </summary>
        private List<ExpAnimationContentModel> expAnimations;
        private List<LockFeatureContentModel> lockedFeatures;
        private List<EventContentModel> shortEvents;
        private List<ShortEventRankingContentModel> shortEventRankings;
        private List<ShortEventGoal> shortEventGoals;
        private Dictionary<string, ShopBundleContentModel> shopBundles;
        private Dictionary<string, OfferPackContentModel> offerPacks;
        private Dictionary<string, string> abOptions;
        private Dictionary<string, RewardedAdContentModel> rewardedAds;
        private List<DuelChatItemContentModel> chatItems;
        private ClanSettingsContentModel clanSettings;
        private Dictionary<int, CountryContentModel> countries;
        private Dictionary<int, ClanAvatarContentModel> avatars;
        private Dictionary<string, InboxMessageModel> inbox;
        private Dictionary<string, WindowIntroductionContentModel> windowIntroductions;
        private List<StarsPerRarityPerLevelContentModel> starsPerRarityPerLevel;
        private Dictionary<string, GearShuffleContentModel> gearShuffles;
        private Dictionary<string, UI_DisableElementContentModel> disableElements;
        private Dictionary<int, LanguageContentModel> languages;
        private Dictionary<string, ChallengeContentModel> challenges;

        /// <summary>
        /// All fields stay null until Update is called.
        /// </summary>
        public ContentModel()
        {
        }

        /// <summary>
        /// Stores the passed collections by reference, so later changes the caller makes to them
        /// show through this model. Several link steps then write back-references into the content
        /// objects themselves.
        /// </summary>
        public void Update(Dictionary<string, FishContentModel> fish,
                           Dictionary<string, FisheryContentModel> fisheries,
                           Dictionary<string, GearContentModel> gearSets,
                           Dictionary<string, LureContentModel> lures,
                           Dictionary<string, BoosterContentModel> boosters,
                           Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories,
                           Dictionary<string, RewardContentModel> rewards,
                           Dictionary<PackElementType, Dictionary<string, PackElementContentModel>> packElements,
                           Dictionary<string, LurePackElementContentModel> lurPackElements,
                           List<RandomLuresPackElementContentModel> randomLurePackElements,
                           Dictionary<string, AchievementContentModel> achievements,
                           Dictionary<string, ChampionshipRewardsContentModel> championshipRewards,
                           Dictionary<string, BuffContentModel> buffs,
                           Dictionary<string, FreeRewardContentModel> freeRewards,
                           Dictionary<string, TutorialContentModel> tutorials,
                           SettingsContentModel settings,
                           string defaultBoosterId,
                           ICollection<ShopCategoryContentModel> shopCategoryContentModels,
                           Dictionary<string, InAppPurchaseShopItemContentModel> inAppPurchaseContentModels,
                           ICollection<QualityLevelContentModel> qualityLevels,
                           List<LeagueContentModel> leagues,
                           DuelSettingsModel duelSettings,
                           List<TimedBoosterContentModel> timeBoosters,
                           Dictionary<string, GearPerkContentModel> perks,
                           Dictionary<string, LevelContentModel> levels,
                           List<ExpAnimationContentModel> expAnimations,
                           RewardContentModel rateUsContentModel,
                           List<LockFeatureContentModel> lockedFeatures,
                           List<EventContentModel> shortEvents,
                           List<ShortEventRankingContentModel> shortEventRankings,
                           List<ShortEventGoal> shortEventGoals,
                           Dictionary<string, ShopBundleContentModel> shopBundles,
                           Dictionary<string, OfferPackContentModel> offerPacks,
                           Dictionary<string, RewardedAdContentModel> rewardedAds,
                           Dictionary<string, string> abOptions,
                           List<DuelChatItemContentModel> chatItems,
                           Dictionary<string, WindowIntroductionContentModel> windowIntroductions,
                           List<StarsPerRarityPerLevelContentModel> starsPerRarityPerLevel,
                           Dictionary<string, GearShuffleContentModel> gearShuffles,
                           ClanSettingsContentModel clanSettings,
                           Dictionary<int, CountryContentModel> countries,
                           Dictionary<int, ClanAvatarContentModel> avatars,
                           Dictionary<string, InboxMessageModel> inbox,
                           Dictionary<string, UI_DisableElementContentModel> disableElements,
                           Dictionary<int, LanguageContentModel> languages,
                           Dictionary<string, ChallengeContentModel> challenges)
        {
            this.fish = fish;
            this.fisheries = fisheries;
            this.gearSets = gearSets;
            this.lures = lures;
            this.boosters = boosters;
            this.fishSizeCategories = fishSizeCategories;
            this.rewards = rewards;
            this.packElements = packElements;
            this.lurePackElements = lurPackElements;
            this.randomLurePackElements = randomLurePackElements;
            this.achievements = achievements;
            this.championshipRewards = championshipRewards;
            this.buffs = buffs;
            this.tutorials = tutorials;
            this.settings = settings;
            this.defaultBoosterId = defaultBoosterId;
            this.shopCategoryContentModels = shopCategoryContentModels;
            this.inAppPurchaseContentModels = inAppPurchaseContentModels;
            this.freeRewards = freeRewards;
            this.qualityLevels = qualityLevels;
            // ToDictionary throws on a duplicate league Id or a null list, which aborts Update
            // with only part of the tables assigned.
            this.idToLeague = leagues.ToDictionary(l => l.Id);
            this.duelSettings = duelSettings;
            this.timeBoosters = timeBoosters;
            // Duplicate timed booster ids throw here, exactly as duplicate league ids do above.
            this.idToTimeBoosters = timeBoosters.ToDictionary(b => b.Id);
            this.rodPerks = perks;
            this.levels = levels;
            this.expAnimations = expAnimations;
            // Sorts the caller's list in place. For example, with MinExp values 0, 100 and 500, an
            // exp of 250 later resolves to the entry with MinExp 100.
            this.expAnimations.Sort((a1, a2) => a1.MinExp.CompareTo(a2.MinExp));
            this.RateUsContentModel = rateUsContentModel;
            this.lockedFeatures = lockedFeatures;
            this.shortEvents = shortEvents;
            this.shortEventRankings = shortEventRankings;
            this.shortEventGoals = shortEventGoals;
            this.shopBundles = shopBundles;
            this.offerPacks = offerPacks;
            this.abOptions = abOptions;
            this.rewardedAds = rewardedAds;
            this.chatItems = chatItems;
            this.windowIntroductions = windowIntroductions;
            this.starsPerRarityPerLevel = starsPerRarityPerLevel;
            this.gearShuffles = gearShuffles;
            this.clanSettings = clanSettings;
            this.countries = countries;
            this.avatars = avatars;
            this.inbox = inbox;
            this.disableElements = disableElements;
            this.languages = languages;
            this.challenges = challenges;
            // A snapshot taken at update time. It does not follow later changes to the lure
            // dictionary.
            LuresAmount = Lures.Count;
            // Clears the AllFish cache so it gets rebuilt from the newly stored lures on next
            // access.
            allFish = null;
            // The linking steps run only after every table above is assigned. SetupFisheryInLures
            // iterates each fishery's Lures, so it follows the SetupLures calls made in
            // SetupLuresInFisheries.
            SetupFisheryInFish();
            SetupLuresInFish();
            SetupLuresInFisheries();
            SetupFisheryInLures();
            // Goals are set up last, so Setup receives this instance with all tables stored and
            // all links in place.
            shortEventGoals.ForEach(g =>
            {
                g.Setup(this);
            });
        }

        public FishContentModel GetFish(string fishId)
        {
            // Throws KeyNotFoundException for an unknown id; the other direct dictionary getters
            // below behave the same way.
            return fish[fishId];
        }

        public FisheryContentModel GetFishery(string fisheryId)
        {
            return fisheries[fisheryId];
        }

        public ICollection<FisheryContentModel> Fisheries
        {
            get { return fisheries.Values; }
        }

        public string GetAbOption(string key)
        {
            // A missing key yields an empty string rather than null.
            return GetAbOption(key, string.Empty);
        }

        /// <summary>
        /// Returns the configured value when the key exists; otherwise returns defaultValue, which
        /// may itself be null.
        /// </summary>
        public string GetAbOption(string key, string defaultValue)
        {
            string option = null;
            if (!abOptions.TryGetValue(key, out option))
            {
                option = defaultValue;
            }
            return option;
        }

        public UI_DisableElementContentModel GetDisableElement(string id)
        {
            UI_DisableElementContentModel model;
            // Leaves model null when the id is absent, so callers receive null instead of an
            // exception.
            disableElements.TryGetValue(id, out model);
            return model;
        }

        public GearContentModel GetGear(string gearId)
        {
            return gearSets[gearId];
        }

        public LureContentModel GetLure(string lureId)
        {
            return lures[lureId];
        }

        public BoosterContentModel GetBooster(string boosterId)
        {
            return boosters[boosterId];
        }

        public LeagueContentModel GetLeague(string leagueId)
        {
            return idToLeague[leagueId];
        }

        public LeagueContentModel GetLeague(int number)
        {
            // Linear scan over the leagues; returns null when no league has that Number.
            return idToLeague.Values.FirstOrDefault(l => l.Number == number);
        }

        public FishSizeCategoryContentModel GetFishSizeCategory(string fishSizeCategoryId)
        {
            return fishSizeCategories[fishSizeCategoryId];
        }

        public RewardContentModel GetReward(string rewardId)
        {
            return rewards[rewardId];
        }

        public PackElementContentModel GetPackElement(PackElementType packElementType, string packElementId)
        {
            // An unknown type or an unknown id throws KeyNotFoundException.
            return packElements[packElementType][packElementId];
        }

        public LurePackElementContentModel GetLurePackElement(string packElementId)
        {
            return lurePackElements[packElementId];
        }

        public PackElementContentModel GetResourcePackElement(ResourceType resourceType)
        {
            // Uses the enum member's name as the element id under RESOURCE, so resource pack
            // element ids must match the ResourceType names exactly.
            return GetPackElement(PackElementType.RESOURCE, resourceType.ToString());
        }

        public RandomLuresPackElementContentModel GetRandomLurePackElement(string id, RarityEnum rarity)
        {
            // Returns null when no element matches both the id and the rarity.
            return randomLurePackElements.Find(e => e.Id == id && e.Rarity == rarity);
        }

        public GearPerkContentModel GetRodPerk(string id)
        {
            return rodPerks[id];
        }

        public GearPerkContentModel RandomPerk()
        {
            // Unity's integer Random.Range excludes the upper bound, so the index falls between 0
            // and Count-1. With no perks, Range(0, 0) returns 0 and ElementAt throws.
            return rodPerks.ElementAt(UnityEngine.Random.Range(0, rodPerks.Count)).Value;
        }

        public LevelContentModel GetLevel(string id)
        {
            return levels[id];
        }


        public LevelContentModel GetLevel(int index)
        {
            // Returns null when no level has that Index.
            return levels.Values.FirstOrDefault(l => l.Index == index);
        }

        public LevelContentModel GetLevelForExp(int xp)
        {
            // Copies the levels and sorts the copy on every call, leaving the dictionary
            // untouched.
            var sorted = new List<LevelContentModel>(levels.Values);
            sorted.Sort((l1, l2) => l1.ExpNeeded.CompareTo(l2.ExpNeeded));
            // Picks the highest level whose ExpNeeded does not exceed xp. With thresholds of 0,
            // 100 and 300, an xp of 150 gives the 100 level and an xp of 300 gives the 300 level.
            // An xp below every threshold throws InvalidOperationException.
            return sorted.Last(l => l.ExpNeeded <= xp);
        }

        public ExpAnimationContentModel GetExpAnimationOptions(int exp)
        {
            // Depends on the ascending sort done in Update. It returns null when exp is below the
            // smallest MinExp.
            return expAnimations.FindLast(e => e.MinExp <= exp);
        }

        public LockFeatureContentModel GetLockedFeature(LockFeatureType type)
        {
            return lockedFeatures.Find(f => f.Type == type);
        }

        public EventContentModel GetShortEvent(string id, InGameEventType type)
        {
            // Both id and type must match. It throws when no event does.
            return shortEvents.First(e => e.Id == id && e.Type.Equals(type));
        }

        public EventContentModel GetShortEvent(string id)
        {
            // Matches on id alone and returns the first such event in list order.
            return shortEvents.First(e => e.Id == id);
        }

        public ShortEventRankingContentModel GetShortEventRanking(string id)
        {
            return shortEventRankings.First(e => e.Id == id);
        }

        public ShortEventGoal GetShortEventGoal(string targetId, string targetType)
        {
            // Returns null when no goal has that target id and type.
            return shortEventGoals.Find(g => g.TargetId == targetId && g.TargetType == targetType);
        }

        public LanguageContentModel GetLanguage(string languageCode)
        {
            // Linear search by Code over the languages; returns null for an unknown code.
            return languages.Values.FirstOrDefault(s => s.Code == languageCode);
        }

        public TimedBoosterContentModel GetTimedBooster(string id)
        {
            return idToTimeBoosters[id];
        }

        public ShopBundleContentModel GetShopBundle(string id)
        {
            return shopBundles[id];
        }

        public OfferPackContentModel GetOfferPack(string id)
        {
            return offerPacks[id];
        }

        public RewardedAdContentModel GetRewardedAd(string id)
        {
            return rewardedAds[id];
        }

        public RewardedAdContentModel GetRewardedAdForTimedBooster(string timedBoosterId)
        {
            // The Type check runs before the cast, and && stops early on a mismatch. Any entry
            // typed TimedBoosterOpen must be a RewardedAdTimedBoosterContentModel, otherwise the
            // cast throws InvalidCastException. Returns null when no ad matches.
            return rewardedAds.Values.FirstOrDefault(b => b.Type == RewardedAdType.TimedBoosterOpen && ((RewardedAdTimedBoosterContentModel)b).TimedBoosterId == timedBoosterId);
        }

        public IEnumerable<ShopPackAdRewardedContentModel> AllShopRewardedAds
        {
            get
            {
                // Always a one-element list. The element is null if the configured ad is not a
                // ShopPackAdRewardedContentModel, and GetRewardedAd throws if the id is missing.
                return new List<ShopPackAdRewardedContentModel>() { GetRewardedAd(Settings.RewardedAdsId.RewardedAdsShopPackAdId) as ShopPackAdRewardedContentModel };
            }
        }

        public DuelChatItemContentModel GetDuelChatItem(string id)
        {
            return chatItems.First(c => c.Id == id);
        }

        public List<DuelChatItemContentModel> AllDuelChatItems
        {
            get
            {
                // Returns the stored list itself, so changes the caller makes to it alter the
                // model.
                return chatItems;
            }
        }

        public WindowIntroductionContentModel GetWindowIntroduction(string id)
        {
            return windowIntroductions[id];
        }

        public ICollection<GearContentModel> GearSets
        {
            get { return gearSets.Values; }
        }

        public GearShuffleContentModel GetGearShuffle(string id)
        {
            return gearShuffles[id];
        }

        public CountryContentModel GetCountry(int id)
        {
            return countries[id];
        }

        public ClanAvatarContentModel GetClanAvatar(int id)
        {
            // Returns null for an unknown id instead of throwing.
            ClanAvatarContentModel avatar = null;
            avatars.TryGetValue(id, out avatar);
            return avatar;
        }

        public ICollection<LureContentModel> Lures
        {
            get { return lures.Values; }
        }

        private List<FishContentModel> allFish;
        /// <summary>
        /// Lazily built and cached until the next Update. It is collected from the lures, not from
        /// the fish table, so it holds only fish attached to a lure. A fish shared by two lures
        /// appears twice.
        /// </summary>
        public ICollection<FishContentModel> AllFish { get {
                if(allFish == null)
                {
                    allFish = new List<FishContentModel>();
                    foreach (var lure in Lures)
                    {
                        if (lure.Fish != null)
                        {
                            allFish.Add(lure.Fish);
                        }
                    }
                }
                return allFish;
            } }

        public ICollection<BoosterContentModel> Boosters
        {
            get { return boosters.Values; }
        }

        public string DefaultBoosterId
        {
            get { return defaultBoosterId; }
        }

        public BoosterContentModel DefaultBoosterContentModel
        {
            // Throws KeyNotFoundException if defaultBoosterId is not in the boosters table.
            get { return GetBooster(defaultBoosterId); }
        }

        public ChampionshipRewardsContentModel GetChampionshipRewards(string id)
        {
            return championshipRewards[id];
        }

        public BuffContentModel GetBuff(string buffId)
        {
            return buffs[buffId];
        }

        public AchievementContentModel GetAchievement(string id)
        {
            return achievements[id];
        }

        public ICollection<AchievementContentModel> Achievements
        {
            get { return achievements.Values; }
        }

        public ICollection<ChampionshipRewardsContentModel> ChampionshipRewards
        {
            get { return championshipRewards.Values; }
        }

        public ICollection<BuffContentModel> Buffs
        {
            get { return buffs.Values; }
        }

        public ICollection<ShopCategoryContentModel> ShopCategoryContentModels
        {
            get { return shopCategoryContentModels; }
        }

        public InAppPurchaseShopItemContentModel GetInAppPurchaseContentModel(string id)
        {
            return inAppPurchaseContentModels[id];
        }

        public ICollection<InAppPurchaseShopItemContentModel> InAppPurchases
        {
            get { return inAppPurchaseContentModels.Values; }
        }

        public ICollection<QualityLevelContentModel> QualityLevels
        {
            get { return qualityLevels; }
        }

        public QualityLevelContentModel GetQualityLevel(QualityLevel qualityLevel)
        {
            // Returns null when no entry has the requested quality level.
            return qualityLevels.FirstOrDefault(level => level.QualityLevel == qualityLevel);
        }

        public SettingsContentModel Settings
        {
            get
            {
                return settings;
            }
        }

        public ClanSettingsContentModel ClanSettings
        {
            get
            {
                return clanSettings;
            }
        }

        public MinigameComboContentModel MinigameCombo
        {
            get;
            private set;
        }

        public FreeRewardContentModel GetFreeReward(string id)
        {
            return freeRewards[id];
        }

        public TutorialContentModel GetTutorial(string id)
        {
            return tutorials[id];
        }


        public TutorialContentModel DefaultTutorial
        {
            get
            {
                // Guards against Update not having run yet. An empty table yields null from
                // FirstOrDefault.
                if(tutorials == null)
                    return null;
                return tutorials.Values.FirstOrDefault();
            }
        }


        public ICollection<TutorialContentModel> Tutorials
        {
            get {
                return tutorials.Values;
            }
        }

        public IEnumerable<LeagueContentModel> Leagues
        {
            get
            {
                return idToLeague.Values;
            }
        }

        public DuelSettingsModel DuelSettings
        {
            get
            {
                return duelSettings;
            }
        }

        public List<TimedBoosterContentModel> TimeBoosters
        {
            get { return timeBoosters; }
        }


        public LeagueContentModel LastLeague
        {
            get
            {
                // Throws when no league is flagged IsHighestLeague. If several are flagged, the
                // first one in enumeration order is returned.
                return idToLeague.Values.First(league => league.IsHighestLeague);
            }
        }

        public IEnumerable<GearPerkContentModel> RodPerks
        {
            get { return rodPerks.Values; }
        }


        /// <summary>
        /// Assigned only from the rateUsContentModel argument of Update.
        /// </summary>
        public RewardContentModel RateUsContentModel
        {
            get;
            private set;
        }

        public List<EventContentModel> ShortEvents
        {
            get { return shortEvents; }
        }

        public IEnumerable<CountryContentModel> AllCountries
        {
            get { return countries.Values; }
        }

        public IEnumerable<ClanAvatarContentModel> AllClanAvatars
        {
            get { return avatars.Values; }
        }

        public IEnumerable<LanguageContentModel> AllLanguages
        {
            get { return languages.Values; }
        }

        public Dictionary<string, InboxMessageModel> Inbox
        {
            get
            {
                return inbox;
            }
        }


        /// <summary>
        /// Set once per Update from the lure count. See the assignment in Update.
        /// </summary>
        public int LuresAmount
        {
            get;
            private set;
        }

        /// <summary>
        /// Gives each fish listed under a fishery a back-reference to that fishery. A fish listed
        /// under two fisheries keeps the one visited last.
        /// </summary>
        private void SetupFisheryInFish()
        {
            foreach (var fishery in fisheries.Values)
            {
                foreach (var f in fishery.Fish)
                {
                    f.Fishery = fishery;
                }
            }
        }

        /// <summary>
        /// Gives each fish a back-reference to the lure that holds it. Lures without a fish are
        /// skipped, and a fish shared by several lures keeps the last one visited.
        /// </summary>
        private void SetupLuresInFish()
        {
            foreach (var lure in lures.Values)
            {
                if (lure.Fish != null)
                {
                    lure.Fish.Lure = lure;
                }
            }
        }

        /// <summary>
        /// Lets each fishery prepare its own lure data. It runs after the fish back-references
        /// above are set.
        /// </summary>
        private void SetupLuresInFisheries()
        {
            foreach (var fishery in fisheries.Values)
            {
                fishery.SetupLures();
            }
        }


        /// <summary>
        /// Gives each lure a back-reference to the fishery that lists it. A lure listed under two
        /// fisheries keeps the one visited last.
        /// </summary>
        private void SetupFisheryInLures()
        {
            foreach (var fishery in fisheries.Values)
            {
                foreach (var lure in fishery.Lures)
                {
                    lure.Fishery = fishery;
                }
            }
        }

        public StarsPerRarityPerLevelContentModel GetStars(LureRarity rarity, int level)
        {
            // Both rarity and level must match an entry, otherwise First throws
            // InvalidOperationException.
            return starsPerRarityPerLevel.First(s => s.Rarity == rarity && s.Level == level);
        }

        public ChallengeContentModel GetChallenge(string id)
        {
            // Throws KeyNotFoundException for an unknown challenge id.
            return challenges[id];
        }
    }
}
