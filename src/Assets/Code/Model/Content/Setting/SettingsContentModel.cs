/*
 * Holds the game's global tuning values from the settings content message. These cover fishing
 * minigame physics and tension limits, music levels, name length bounds, timeouts, booster and
 * duel limits, and ad and clan switches. Nested models hold the combo, quality adaptation and
 * rewarded-ad id settings. The constructor copies each value once. Three view-variant properties
 * keep their enum defaults until Update is called with the content model, which reads A/B option
 * strings and maps them to enums with fallbacks. A random congratulation picker draws from a
 * private copy of the text list.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Model.Content.Setting
{
    public class SettingsContentModel
    {
        /// <summary>
        /// Private copy of the congratulation texts; RandomCongratulationText indexes into it.
        /// </summary>
        private List<string> congratulationTexts;

        public SettingsContentModel(SettingsMsg message)
        {
            WaitForActionMaxTime = message.waitMaxTime;
            TimeToCatch = new MinMaxModel(message.timeToCatch);
            ReelTensionImpact = message.reelTensionImpact;
            MinigameDifficulty = message.minigameDifficulty;
            MaxFightingFishSpeedChange = message.maxFightingChange;
            MaxFightingFishSpeed = message.maxFightingSpeed;
            MaxPullInFishSpeedChange = message.maxPullInChange;
            MaxPullInFishSpeed = message.maxPullInSpeed;
            PullInLineTension = message.pullInLineTension;
            PullInLineTensionChange = message.pullInLineChange;
            PullInReelTension = message.pullInReelTension;
            PullInReelTensionChange = message.pullInReelChange;
            FishBiteLineTensionChange = message.fishBiteLineTensionChange;
            FishBiteLineTension = message.fishBiteLineTension;
            VelocityAgressionModifier = message.velocityAgressionModifier;
            RestartFishingPrice = new PriceContentModel(message.restartFishingPrice);
            MinigameInertia = message.minigameInertia;
            MinigameDamage = message.minigameDamage;
            BaseFishWeightPeak = message.basePeak;
            // The combo model builds its gratification lookup here, so a duplicate multiplier in
            // the message makes this constructor throw.
            MinigameCombo = new MinigameComboContentModel(message.minigameCombo);
            MusicLevelWindows = message.musicLevelWindows;
            MusicLevelFishery = message.musicLevelFishery;
            MusicLevelFishing = message.musicLevelFishing;
            MusicFadeTime = message.musicFadeTime;
            // The cast narrows the message's min and max to int; a fractional value is truncated
            // toward zero, for example 3.9 becomes 3.
            MinPlayerNameLength = (int)message.nameLength.min;
            MaxPlayerNameLength = (int)message.nameLength.max;
            AppInactivityTimeoutSeconds = message.appInactivityTimeoutSeconds;
            MinigameWarningWidth = message.minigameWarningWidth;
            ChampionshipAlmostFinishedTimeoutSeconds = message.championshipAlmostFinishedTimeoutSeconds;
            MinFishWeight = message.minFishWeight;
            AddedFishWeight = message.fishWeightAdded;
            LoginRefuseWindowCount = message.loginRefuseWindowCount;
            DefaultPlayerName = message.defaultPlayerName;
            DuelBoosterMaxStack = message.duelBoosterMaxStack;
            DuelBoosterRequiredAnchors = message.duelBoosterRequiredAnchors;
            TimedBoosterNotificationTime = message.timedBoosterNotificationTime;
            TimeToTickBeforeDuelEnd = message.timeToTickBeforeDuelEnd;
            FishSpeedInAlbum = message.fishSpeedInAlbum;
            MusicLevelFishingDuel = message.musicLevelFishingDuel;
            TutorialFishingCount = message.tutorialFishingCount;
            // Each nested model reads its own sub-message.
            QualityAdapt = new QualityAdaptContentModel(message.qualityAdapt);
            // The whole message is passed because the ad ids are top-level fields of it.
            RewardedAdsId = new RewardedAdsIdGroup(message);
            // Icon entries go through AssetBundleEntryModel.Create like other icons in the content
            // models.
            AllFisheriesIcons = AssetBundleEntryModel.Create(message.allFisheryIcon);
            AllFisheriesTitleId = message.allFisheryText;
            EventLureIcon = AssetBundleEntryModel.Create(message.eventLureFisheryIcon);
            EventLureTitleId = message.eventLureFisheryText;
            DuelBoosterId = message.duelBoosterReward;
            CardAlbumTooltipMaxLevel = message.cardAlbumTooltipMaxLevel;
            FacebookGroupLink = message.fbGroupLink;
            RewardedAdsEnabled = message.rewardedAdsEnabled;
            ReportAdPlacementCheck = message.reportAdPlacemenetCheck;
            ClansEnabled = message.clansEnabled;

            // The List constructor copies the elements, so later changes to the message's list do
            // not reach this model.
            congratulationTexts = new List<string>(message.minigameCongratulationTexts);
            ButtonReelTypeSpeed = message.buttonReelTypeSpeed;

            ChallengeLiveTimeoutSeconds = message.challengeLiveTimeoutSeconds;
            ChallengeLiveRequestInterval = message.challengeLiveRequestInterval;
            ChallengeNormalRequestInterval = message.challengeNormalRequestInterval;
        }

        public MinMaxModel TimeToCatch { get; private set; }
        public float WaitForActionMaxTime { get; private set; }
        public float ReelTensionImpact { get; private set; }
        public float MinigameDifficulty { get; private set; }
        public float MaxFightingFishSpeedChange { get; private set; }
        public float MaxFightingFishSpeed { get; private set; }
        public float MaxPullInFishSpeedChange { get; private set; }
        public float MaxPullInFishSpeed { get; private set; }
        public float PullInLineTension { get; private set; }
        public float PullInLineTensionChange { get; private set; }
        public float PullInReelTension { get; private set; }
        public float PullInReelTensionChange { get; private set; }
        public float FishBiteLineTensionChange { get; private set; }
        public float FishBiteLineTension { get; private set; }
        public float VelocityAgressionModifier { get; private set; }
        public PriceContentModel RestartFishingPrice { get; private set; }
        public float MinigameInertia { get; private set; }
        public float MinigameDamage { get; private set; }
        public float BaseFishWeightPeak { get; private set; }
        public float MusicLevelWindows { get; private set; }
        public float MusicLevelFishery { get; private set; }
        public float MusicLevelFishing { get; private set; }
        public float MusicLevelFishingDuel { get; private set; }
        public float MusicFadeTime { get; private set; }
        public int MinPlayerNameLength { get; private set; }
        public int MaxPlayerNameLength { get; private set; }
        public MinigameComboContentModel MinigameCombo { get; private set; }
        public int AppInactivityTimeoutSeconds { get; private set; }
        public float MinigameWarningWidth { get; private set; }
        public int ChampionshipAlmostFinishedTimeoutSeconds { get; private set; }
        public float MinFishWeight { get; private set; }
        public float AddedFishWeight { get; private set; }
        public int LoginRefuseWindowCount { get; private set; }
        public string DefaultPlayerName { get; private set; }
        public int DuelBoosterMaxStack { get; private set; }
        public string DuelBoosterId { get; private set; }
        public int DuelBoosterRequiredAnchors { get; private set; }
        public int TimedBoosterNotificationTime { get; private set; }
        public int TimeToTickBeforeDuelEnd { get; private set; }
        public float FishSpeedInAlbum { get; private set; }
        public int TutorialFishingCount { get; private set; }
        /// <summary>
        /// Not set by the constructor; it only gets a value when Update runs.
        /// </summary>
        public ReelTensionPanelType ReelTensionPanel { get; private set; }
        /// <summary>
        /// Like ReelTensionPanel, this holds its enum's default value until Update is called.
        /// </summary>
        public StoryQuestViewType StoryQuestView { get; private set; }
        public QualityAdaptContentModel QualityAdapt { get; private set; }
        /// <summary>
        /// Set only by Update, from the "how_to_play_type" option.
        /// </summary>
        public HowToPlayType HowToPlay { get; private set; }
        public RewardedAdsIdGroup RewardedAdsId { get; private set; }
        public AssetBundleEntryModel AllFisheriesIcons { get; private set; }
        public string AllFisheriesTitleId { get; private set; }
        public AssetBundleEntryModel EventLureIcon { get; private set; }
        public string EventLureTitleId { get; private set; }
        public int CardAlbumTooltipMaxLevel { get; private set; }
        public string FacebookGroupLink { get; private set; }
        public bool RewardedAdsEnabled { get; private set; }
        public bool ReportAdPlacementCheck { get; private set; }
        public bool ClansEnabled { get; private set; }
        /// <summary>
        /// Exposes the private list itself, typed as a collection.
        /// </summary>
        public ICollection<string> CongratulationTexts
        {
            get { return congratulationTexts; }
        }
        public float ButtonReelTypeSpeed { get; private set; }
        public int ChallengeLiveTimeoutSeconds { get; private set; }
        /// <summary>
        /// Get-only auto-properties, so these two can only be assigned in the constructor.
        /// </summary>
        public int ChallengeLiveRequestInterval { get; }
        public int ChallengeNormalRequestInterval { get; }

        /// <summary>
        /// Picks a text uniformly at random from the private list.
        /// </summary>
        public string RandomCongratulationText()
        {
            // The integer Random.Range excludes its upper bound, so the index runs from 0 to
            // Count-1. With an empty list, Range(0, 0) returns 0 and the indexer throws
            // ArgumentOutOfRangeException.
            return congratulationTexts[Random.Range(0, congratulationTexts.Count)];
        }

        /// <summary>
        /// Meant to run after the content model's A/B options are known. Each call re-reads all
        /// three options and overwrites the previous values.
        /// </summary>
        public void Update(ContentModel content)
        {
            StoryQuestView = GetStoryQuestType(content.GetAbOption("quest_view"));
            ReelTensionPanel = GetReelTensionPanelType(content.GetAbOption("reel"));
            HowToPlay = GetHowToPlayType(content.GetAbOption("how_to_play_type"));
        }

        /// <summary>
        /// A value that matches no case, including null, falls back to Window, the same result as
        /// "window".
        /// </summary>
        private StoryQuestViewType GetStoryQuestType(string value)
        {
            switch (value)
            {
                case "window":
                    return StoryQuestViewType.Window;
                case "mainscreen":
                    return StoryQuestViewType.Mainscreen;
                case "without":
                    return StoryQuestViewType.None;
                default:
                    return StoryQuestViewType.Window;
            }
        }

        /// <summary>
        /// Unrecognised values fall back to Circular, so a missing "reel" option gives the same
        /// panel as "circular".
        /// </summary>
        private ReelTensionPanelType GetReelTensionPanelType(string value)
        {
            switch (value)
            {
                case "circular":
                    return ReelTensionPanelType.Circular;
                case "linear":
                    return ReelTensionPanelType.Linear;
                case "button":
                    return ReelTensionPanelType.Button;
                default:
                    return ReelTensionPanelType.Circular;
            }
        }

        /// <summary>
        /// Unrecognised values fall back to SmallHand. Only the exact string "none" selects
        /// HowToPlayType.None.
        /// </summary>
        private HowToPlayType GetHowToPlayType(string value)
        {
            switch (value)
            {
                case "small_hand":
                    return HowToPlayType.SmallHand;
                case "big_hand":
                    return HowToPlayType.BigHand;
                case "none":
                    return HowToPlayType.None;
                default:
                    return HowToPlayType.SmallHand;
            }
        }
    }
}
