using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Model.Minigame
{
    /// <summary>
    /// One fishing: its status, the fish and the fight (line and reel tension, fish HP and position, combo),
    /// then the outcome that the server sends back.
    /// </summary>
    public class MinigameModel
    {
        public enum FishBadge
        {
            SOFT_CURRENCY,
            NEW_RECORD,
            RECORD_FISH,
            WORLD_RECORD,
            COMBO
        }

        private event Action changed;
        private event Action<MinigameStatus> statusChanged;
        public event Action success;

        private readonly float velocityAggressionModifier;
        private readonly MinigameComboContentModel combo;
        private AggressionChartModel aggressionChart;
        private float comboAccumulator;
        private float comboMultiplierAccumulator;
        private float comboGradientFill;
        private LineTensionState lineTensionState;
        private float fpsSum;
        private int fpsCount;

        public MinigameModel(float waitForCatchTime, float waitForActionMaxTime, float velocityAggressionModifier, MinigameComboContentModel combo,
            Vector3 fishPosition, TutorialMiniStepModel tutorialMinistep, string congratulationText)
        {
            WaitForCatchTime = waitForCatchTime;
            WaitForActionMaxTime = waitForActionMaxTime;
            this.velocityAggressionModifier = velocityAggressionModifier;
            this.combo = combo;
            FishPosition = fishPosition;
            TutorialMinistep = tutorialMinistep;
            CongratulationText = congratulationText;
            FishBadges = new FishBadge[0];
        }

        public void RegisterOnChangeListener(Action listener) { changed += listener; }
        public void UnregisterOnChangeListener(Action listener) { changed -= listener; }
        public void RegisterOnStatusChangeListener(Action<MinigameStatus> listener) { statusChanged += listener; }
        public void UnregisterOnStatusChangeListener(Action<MinigameStatus> listener) { statusChanged -= listener; }

        public void Updated()
        {
            if (changed != null)
                changed();
        }

        public void Update(MinigameStatus status)
        {
            if (Status == status)
                return;
            Status = status;
            TimeInStatus = 0f;
            if (statusChanged != null)
                statusChanged(status);
        }

        public void Update(StartFishingReply reply, FishContentModel fish, float fishSizeOnScreen)
        {
            Fish = fish;
            Weight = reply.weight;
            FishMaxHP = fish.Hp;
            FishHP = fish.Hp;
            ComboSize = fish.ComboSizeZone;
            MinigameLineMax = reply.lineMax;
            DamageModifier = reply.damageModifier;
            InstantFishing = reply.instantFishing;
            IsWarningTutorial = reply.tutorialType.ToContentModel() == MinigameTutorialType.WARNING_TUTORIAL;
            OutcomeWindowFishScale = fishSizeOnScreen;
            aggressionChart = new AggressionChartModel(reply.fishAggression);
            Updated();
        }

        public void Update(FinishFishingReply reply, ClaimableRewardModel bossReward)
        {
            BossReward = bossReward;
            if (reply.failureInfo != null)
                FailureFishInfo = new FailureFishInfoModel(reply.failureInfo);
            var info = reply.successInfo;
            if (info != null)
            {
                FishSizeCategoryId = info.fishSizeId;
                BasePoints = info.basePoints;
                BonusComboPoints = info.bonusComboPoints;
                SoftCurrencyReward = info.scReward;
                HasBestFishPlace = info.placeInRankingSpecified;
                BestFishPlace = info.placeInRanking;
                Details = new FishingDetailsModel(info.details);
                FishingCap = new FishingCapModel(info.capInfo);
                FishBadges = info.badges.Select(ToFishBadge).ToArray();
            }
            FinishReplyArrived = true;
            Updated();
            if (info != null && success != null)
                success();
        }

        private static FishBadge ToFishBadge(SuccessFinishFishingInfo.Badge badge)
        {
            switch (badge)
            {
                case SuccessFinishFishingInfo.Badge.PTS:
                    return FishBadge.NEW_RECORD;
                case SuccessFinishFishingInfo.Badge.LPT:
                    return FishBadge.RECORD_FISH;
                case SuccessFinishFishingInfo.Badge.RNK:
                    return FishBadge.WORLD_RECORD;
                case SuccessFinishFishingInfo.Badge.CMB:
                    return FishBadge.COMBO;
                default:
                    return FishBadge.SOFT_CURRENCY;
            }
        }

        public void Finished(MinigameResult result)
        {
            MinigameResult = result;
        }

        public void AddFPSMeasure(float fps)
        {
            fpsSum += fps;
            fpsCount++;
        }

        public MinigameStatus Status { get; private set; }
        public float TimeInStatus { get; set; }
        public bool IsPaused { get; set; }
        public bool FishLoaded { get; set; }
        public float WaitForCatchTime { get; private set; }
        public float WaitForActionMaxTime { get; private set; }
        public TutorialMiniStepModel TutorialMinistep { get; private set; }
        public string CongratulationText { get; private set; }
        public bool IsWarningTutorial { get; private set; }
        public bool InstantFishing { get; private set; }

        public FishContentModel Fish { get; private set; }
        public float Weight { get; private set; }
        public string FishSizeCategoryId { get; private set; }
        public float OutcomeWindowFishScale { get; private set; }
        public float FishMaxHP { get; private set; }
        public float FishHP { get; set; }
        public Vector3 FishPosition { get; set; }
        public float MinigameLineMax { get; private set; }
        public float DamageModifier { get; private set; }
        public float LineTension { get; set; }
        public float ReelTension { get; set; }
        public float PullInProgress { get; set; }

        public float FishForce
        {
            get { return aggressionChart == null ? 0f : aggressionChart.GetNormalizedForce(TimeInStatus) * velocityAggressionModifier; }
        }

        public LineTensionState LineTensionState
        {
            get { return lineTensionState; }
            set
            {
                if (value != lineTensionState && value == LineTensionState.WARNING_TOO_LOW)
                    LineTensionTooLowWaningShownNumber++;
                if (value != lineTensionState && value == LineTensionState.WARNING_TOO_HIGH)
                    LineTensionTooHighWaningShownNumber++;
                lineTensionState = value;
            }
        }

        public int LineTensionTooLowWaningShownNumber { get; private set; }
        public int LineTensionTooHighWaningShownNumber { get; private set; }
        public int MeanFPS { get { return fpsCount == 0 ? 0 : (int)(fpsSum / fpsCount); } }

        public ComboGratificationMessagesContentModel GratificationMessages { get { return combo.GratificationMessages; } }
        public float ComboSize { get; private set; }
        public float ComboMultiplierCenter { get { return combo.MultiplierCenter; } }
        public float ComboGainOfMultiEverySecond { get { return combo.MultiplierGain; } }
        public float ComboDecreaseOfMulti { get { return combo.MultiplierDecreaseRate; } }
        public float ComboMultiplierAnimGain { get { return combo.MultiplierAnimGain; } }
        public float ComboAccumulatorGain { get { return ComboMultiplier; } }
        public bool IsComboActive { get { return Mathf.Abs(LineTension - ComboMultiplierCenter) <= ComboSize / 2f; } }
        public int ComboMultiplier { get { return 1 + (int)comboMultiplierAccumulator; } }
        public int RecordCombo { get; private set; }

        public float ComboMultiplierAccumulator
        {
            get { return comboMultiplierAccumulator; }
            set
            {
                comboMultiplierAccumulator = value;
                RecordCombo = Mathf.Max(RecordCombo, ComboMultiplier);
            }
        }

        public float ComboAccumulator
        {
            get { return comboAccumulator; }
            set { comboAccumulator = Mathf.Clamp(value, 0f, combo.MaxAccumulation); }
        }

        public float ComboGradientFill
        {
            get { return comboGradientFill; }
            set { comboGradientFill = Mathf.Clamp01(value); }
        }

        public float ComboProgressFraction { get { return combo.MaxAccumulation > 0f ? comboAccumulator / combo.MaxAccumulation : 0f; } }
        public float ComboProgressPercent { get { return ComboProgressFraction * 100f; } }

        public MinigameResult MinigameResult { get; private set; }
        public bool IsSuccess { get { return MinigameResult == MinigameResult.SUCCESS; } }
        public bool FinishReplyArrived { get; private set; }
        public ClaimableRewardModel BossReward { get; private set; }
        public FailureFishInfoModel FailureFishInfo { get; private set; }
        public int BasePoints { get; private set; }
        public int BonusComboPoints { get; private set; }
        public int SoftCurrencyReward { get; private set; }
        public bool HasBestFishPlace { get; private set; }
        public int BestFishPlace { get; private set; }
        public FishingDetailsModel Details { get; private set; }
        public FishingCapModel FishingCap { get; private set; }
        public FishBadge[] FishBadges { get; private set; }
    }
}
