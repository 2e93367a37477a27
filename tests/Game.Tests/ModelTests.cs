using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Xunit;
using ProtoLure = Assets.Code.Model.Proto.Lure;
using ProtoQuest = Assets.Code.Model.Proto.Quest;

namespace Game.Tests
{
    public class ModelTests
    {
        // A fishery with one fish, its lure of three upgrades and a rod whose upgrade carries a perk for that fish.
        private static GameModelCoreMsg Core()
        {
            var core = new GameModelCoreMsg();
            core.settingsTable.Add(new SettingsMsg
            {
                timeToCatch = new MinMaxMsg { min = 1, max = 2 }, nameLength = new MinMaxMsg { min = 3, max = 12 },
                restartFishingPrice = new PriceModelMsg(), minigameCombo = new MinigameComboMsg(), qualityAdapt = new QualityAdaptMsg(),
                minFishWeight = 0.2f
            });
            core.fishTable.Add(new FishMsg { id = "pike", rank = "RARE", bravery = "CALM", hp = 100, maxWeight = 10, maxPoints = 500, sizeOnScreen = new MinMaxMsg { min = 1, max = 2 } });
            var perk = new GearPerkMsg { id = "pikePerk" };
            perk.conditions.Add(new GearPerkConditionMsg { conditionType = GearPerkConditionTypeEnumProto.FISH, value = "pike" });
            core.gearPerkTable.Add(perk);
            var perkUpgrade = new GearUpgradeMsg { id = "rod2", profficiencyNeeded = 10, profficiencyNeededSpecified = true };
            perkUpgrade.perk.Add("pikePerk");
            core.gearUpgradeTable.Add(perkUpgrade);
            core.gearUpgradeTable.Add(new GearUpgradeMsg { id = "rod1", damageBonus = 0.5f, damageBonusSpecified = true });
            var rod = new GearMsg { id = "rod", basicTranslationId = "rod", premiumUpgradePrice = new PriceModelMsg() };
            rod.upgrades.AddRange(new[] { "rod2", "rod1" });
            core.gearTable.Add(rod);
            var lure = new LureMsg { id = "pikeLure", translationId = "lure", rank = "RARE", fishId = "pike" };
            for (int i = 0; i < 3; i++)
            {
                core.lureUpgradeTable.Add(new LureUpgradeMsg { id = "pikeLure" + i, fusionQuantity = 2 * i, fusionPrice = new PriceModelMsg() });
                lure.listOfUpgrades.Add("pikeLure" + i);
            }
            core.lureTable.Add(lure);
            core.storyQuestsGroupTable.Add(new StoryQuestsGroupMsg { id = "lakeQuests" });
            var lake = new FisheryMsg { id = "lake", translationId = "lake", eqId = "rod", defaultLure = "pikeLure", storyQuestsGroupId = "lakeQuests", minimalLevel = new PlayerLevelMsg { level = 3 } };
            lake.listOfFish.Add("pike");
            core.fisheryTable.Add(lake);
            return core;
        }

        // The content models, made from the message's tables the way ContentManager makes them.
        private class Content
        {
            public readonly Dictionary<string, FishContentModel> Fish;
            public readonly Dictionary<string, GearContentModel> Gears;
            public readonly Dictionary<string, LureContentModel> Lures;
            public readonly FisheryContentModel Lake;

            public Content(GameModelCoreMsg core)
            {
                var settings = new SettingsContentModel(core.settingsTable[0]);
                Fish = core.fishTable.ToDictionary(f => f.id, f => new FishContentModel(f, settings));
                var perks = core.gearPerkTable.ToDictionary(p => p.id, p => new GearPerkContentModel(p, Fish));
                var upgrades = core.gearUpgradeTable.ToDictionary(u => u.id, u => new GearUpgradeContentModel(u, perks.Values));
                Gears = core.gearTable.ToDictionary(g => g.id, g => new GearContentModel(g, perks, upgrades));
                var lureUpgrades = core.lureUpgradeTable.ToDictionary(u => u.id, u => u);
                Lures = core.lureTable.ToDictionary(l => l.id, l => new LureContentModel(Fish, l, lureUpgrades, settings));
                var rewards = new Dictionary<string, RewardContentModel>();
                var sizes = new Dictionary<string, FishSizeCategoryContentModel>();
                var groups = core.storyQuestsGroupTable.ToDictionary(g => g.id, g => new StoryQuestsGroupContentModel(g, Fish, rewards, sizes,
                    new Dictionary<string, TutorAssetBundleContentModel>(), new Dictionary<string, QuestMsg>()));
                Lake = new FisheryContentModel(Gears, Fish, Lures, rewards, sizes, groups, core.fisheryTable[0], 0);
            }
        }

        [Fact]
        public void ContentModelsJoinTheFishItsLureTheRodWithItsPerkAndTheFishery()
        {
            var content = new Content(Core());
            var pike = content.Fish["pike"];
            Assert.Equal(FishRarity.RARE, pike.Rarity);
            Assert.Equal(2f, pike.MinFishWeight, 3);

            var lure = content.Lures["pikeLure"];
            Assert.Same(pike, lure.Fish);
            Assert.Equal(2, lure.Upgrades.MaxLevel);
            Assert.Equal(4, lure.Upgrades.MaxUpgrade.FusionQuantity);
            Assert.True(lure.Upgrades.GetUpgrade(1).IsWeightValueAvailable);

            var rod = content.Gears["rod"];
            Assert.Equal(new[] { "rod1", "rod2" }, rod.Upgrades.Select(u => u.Id));
            Assert.Equal(50f, rod.Upgrades[0].DamageBonus, 3);
            var slot = Assert.Single(rod.PerkSlots);
            Assert.Equal(1, slot.SlotIndex);
            var perk = slot.Upgrade.AvailablePerks.Single();
            Assert.Equal(GearPerkType.FISH, perk.Type);
            Assert.Same(pike, perk.Fish);

            Assert.Same(rod, content.Lake.Gear);
            Assert.Same(lure, content.Lake.DefaultLure);
            Assert.Same(pike, content.Lake.Fish.Single());
            Assert.Equal(3, content.Lake.MinimalLevel);
        }

        [Fact]
        public void ALureIsUpgradeableWithMoreCopiesThanTheNextFusionNeedsAndBelowItsMaxLevel()
        {
            var lure = new LureModel(null, new Content(Core()).Lures["pikeLure"]);
            lure.Update(new ProtoLure { level = 0, amount = 2 });
            Assert.Equal("pikeLure1", lure.NextUpgrade.Id);
            Assert.Equal(UpgradeableStatus.NOT_UPGRADEABLE, lure.UpgradeableStatus);
            lure.Update(new ProtoLure { level = 0, amount = 3 });
            Assert.True(lure.IsUpgradeable);
            Assert.Equal(2, lure.RedundantLuresAmount);
            lure.Update(new ProtoLure { level = 2, amount = 9 });
            Assert.Same(lure.MaxUpgrade, lure.CurrentUpgrade);
            Assert.False(lure.IsUpgradeable);
        }

        [Fact]
        public void AQuestProgressesUpToItsGoalAndCompletes()
        {
            var msg = new QuestMsg { id = "catch5", translationId = "catch5", goal = new GoalMsg { value = 5 } };
            var quest = new AchievementQuestModel(new AchievementQuestContentModel(new Dictionary<string, RewardContentModel>(),
                new Dictionary<string, FishSizeCategoryContentModel>(), new Dictionary<string, FishContentModel>(), msg));
            int updates = 0;
            quest.progressUpdate += () => updates++;

            quest.Update(new ProtoQuest { progress = 3 });
            Assert.False(quest.IsCompleted);
            Assert.False(quest.HasProgress);
            Assert.Equal(0.6f, quest.NormalizedProgress, 3);

            quest.Update(new ProtoQuest { progress = 9 });
            Assert.Equal(5f, quest.CurrentValue);
            Assert.True(quest.IsCompleted);
            Assert.True(quest.HasProgress);
            Assert.Equal(2, updates);

            var forced = new AchievementQuestModel(new AchievementQuestContentModel(new Dictionary<string, RewardContentModel>(),
                new Dictionary<string, FishSizeCategoryContentModel>(), new Dictionary<string, FishContentModel>(), msg));
            forced.Update(new ProtoQuest { progress = 1, finished = true });
            Assert.True(forced.IsCompleted);
        }

        [Fact]
        public void LockitTranslatesWithParametersAndMarksAMissingKey()
        {
            var lockit = new LockitModel("en");
            lockit.AddLockit("Caught", "{0} caught {1} kg");
            Lockit.SetupTempLockit(lockit);
            Assert.Equal("Ann caught 2.5 kg", Lockit.GetLockit("caught", "Ann", "2.5"));
            Assert.Equal("#nothing", Lockit.GetLockit("nothing"));
            Assert.Equal("#nothing", "nothing".GetLockit(1));
        }

        [Fact]
        public void LockitFileGivesEachSentenceItsOwnText()
        {
            var lockit = new LockitModel("en");
            lockit.Setup(UnityEngine.Resources.Load<UnityEngine.TextAsset>("lockit").text);
            Assert.Equal("English", lockit.GetLockit("language_en"));
            Assert.Equal("German", lockit.GetLockit("language_de"));
        }

        [Fact]
        public void RemainingTimeShowsTheTwoLargestPeriodsOrTheSmallestAlone()
        {
            var lockit = new LockitModel("en");
            foreach (var symbol in new[] { "year", "month", "day", "hour", "minute", "second" })
                lockit.AddLockit(symbol + ".symbol", symbol.Substring(0, 1));
            Lockit.SetupTempLockit(lockit);
            Timer.ResetTranslations();
            Assert.Equal("1d 2h", Timer.RemainingTimeToString(93784));
            Assert.Equal("3m 5s", Timer.RemainingTimeToString(185));
            Assert.Equal("0m", Timer.RemainingTimeToString(30, false));
        }

        [Fact]
        public void TheMinigameCountsEachTensionWarningOnceAndKeepsTheRecordCombo()
        {
            var minigame = new MinigameModel(1, 5, 1, new MinigameComboContentModel(new MinigameComboMsg { maxAccumulation = 10 }),
                default(UnityEngine.Vector3), null, "");
            var statuses = new List<MinigameStatus>();
            minigame.RegisterOnStatusChangeListener(statuses.Add);
            minigame.TimeInStatus = 3;
            minigame.Update(MinigameStatus.FIGHTING);
            minigame.Update(MinigameStatus.FIGHTING);
            Assert.Equal(new[] { MinigameStatus.FIGHTING }, statuses);
            Assert.Equal(0, minigame.TimeInStatus);

            minigame.LineTensionState = LineTensionState.WARNING_TOO_LOW;
            minigame.LineTensionState = LineTensionState.WARNING_TOO_LOW;
            minigame.LineTensionState = LineTensionState.NORMAL;
            minigame.LineTensionState = LineTensionState.WARNING_TOO_HIGH;
            Assert.Equal(1, minigame.LineTensionTooLowWaningShownNumber);
            Assert.Equal(1, minigame.LineTensionTooHighWaningShownNumber);

            minigame.ComboMultiplierAccumulator = 2.5f;
            minigame.ComboMultiplierAccumulator = 0.5f;
            Assert.Equal(1, minigame.ComboMultiplier);
            Assert.Equal(3, minigame.RecordCombo);
            minigame.ComboAccumulator = 15;
            Assert.Equal(100f, minigame.ComboProgressPercent);
        }

        [Fact]
        public void PlayerPreferencesSurviveASaveAndLoadAndACorruptFileIsASerializationError()
        {
            const string path = "model-tests-preferences";
            var preferences = new PlayerPreferences { Language = "pl", SoundEnabled = false };
            FileUtils.SaveToFile(preferences, path);
            Assert.True(FileUtils.FileExists(path));
            var loaded = FileUtils.LoadFromFile<PlayerPreferences>(path);
            Assert.Equal("pl", loaded.Language);
            Assert.False(loaded.SoundEnabled);

            System.IO.File.WriteAllText(FileUtils.GetFullPath(path), "not xml");
            Assert.Throws<System.Runtime.Serialization.SerializationException>(() => FileUtils.LoadFromFile<PlayerPreferences>(path));
            FileUtils.RemoveFile(path);
            Assert.False(FileUtils.FileExists(path));
        }

        [Fact]
        public void ACounterCompletesOnceWhenCountedAsOftenAsItWasMadeWith()
        {
            var counter = new Counter(2);
            int completed = 0;
            counter.counterCompletedEvent += () => completed++;
            counter.Count();
            Assert.Equal(0, completed);
            counter.Count();
            counter.Count();
            Assert.Equal(1, completed);
            Assert.Equal(0, counter.CurrentCount);
        }
    }
}
