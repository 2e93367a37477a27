/*
 * Binds one achievement model to a UI slot and keeps the slot in sync through the model's
 * levelChanged and update events. Setup moves the event subscriptions from the previous model to
 * the new one and then redraws everything. A level change redraws the description, target, reward
 * icons, stars and state, while a progress update redraws only the counter and the bar. Clicking
 * the claim button plays a sound and raises claimRewards with the achievement Id, but only when
 * something is subscribed; the claim animation itself runs only when ShowClaimRewardAnimation is
 * called.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class AchievementSlotElement : MonoBehaviour, ISetupable<AchievementModel>
    {
        /// <summary>
        /// The trigger name is hashed once, so each SetTrigger call avoids a string lookup.
        /// </summary>
        private static readonly int CLAIM_REWARDS_TRIGGER_HASH = Animator.StringToHash("claimRewards");

        /// <summary>
        /// Carries the achievement Id and is raised only from the claim button handler.
        /// </summary>
        public event Action<string> claimRewards;

        [SerializeField]
        AchievementStarElementInjector[] achievementStarElementInjectors;

        [SerializeField]
        TextContent titleText;

        [SerializeField]
        TextContent descriptionText;

        [SerializeField]
        TextContent progressText;

        [SerializeField]
        TextContent targetValueText;

        [SerializeField]
        ProgressBar progressBar;

        [SerializeField]
        PackElement[] iconPackElements;

        [SerializeField]
        ButtonInjector claimRewardsButtonInjector;

        [SerializeField]
        Animator animator;

        [SerializeField]
        AchievementSlotElementStateSwitch stateSwitch;

        AchievementModel achievementModel;

        public void Setup(AchievementModel achievementModel)
        {
            // Passing the model that is already set does nothing, so repeated Setup calls neither
            // add duplicate handlers nor redraw.
            if (this.achievementModel != achievementModel)
            {
                // The previous model is detached first, so its events stop driving this slot once
                // it is replaced.
                if (this.achievementModel != null)
                {
                    this.achievementModel.levelChanged -= OnAchievementLevelChange;
                    this.achievementModel.update -= OnAchievementProgressUpdate;
                }

                this.achievementModel = achievementModel;

                this.achievementModel.levelChanged += OnAchievementLevelChange;
                this.achievementModel.update += OnAchievementProgressUpdate;

                OnAchievementModelChange();
            }
        }

        public void ShowClaimRewardAnimation()
        {
            animator.SetTrigger(CLAIM_REWARDS_TRIGGER_HASH);
        }

        public AchievementModel AchievementModel 
        {
            get { return achievementModel; }
        }

        private void Awake()
        {
            // The button is subscribed once here, so it acts on whichever model Setup assigns
            // later.
            claimRewardsButtonInjector.clicked += OnClaimRewardsButtonClicked;
        }

        private void OnDestroy()
        {
            // A slot destroyed before any Setup has no model to detach from.
            if (achievementModel != null)
            {
                achievementModel.levelChanged -= OnAchievementLevelChange;
                achievementModel.update -= OnAchievementProgressUpdate;
            }
        }

        private void OnClaimRewardsButtonClicked()
        {
            // With no listener attached, a click does nothing and does not even play the sound.
            if (claimRewards != null)
            {
                Sound.PlaySoundEffect(SoundName.ACHIEVEMENT_COMPLETE);

                claimRewards(achievementModel.Id);
            }
        }

        private void OnAchievementProgressUpdate()
        {
            float value = achievementModel.CurrentLevelModel.AchievementQuest.CurrentValue;

            // Whole values print without decimals and others print with two: 3.0 shows "3" and
            // 2.456 shows "2.46".
            if (value == Mathf.Round(value))
            {
                progressText.Text = value.ToString();
            }
            else
            {
                progressText.Text = value.ToString("0.00");
            }

            progressBar.CurrentValue = achievementModel.CurrentLevelModel.AchievementQuest.NormalizedProgress;
        }

        private void OnAchievementModelChange()
        {
            titleText.Text = achievementModel.TitleTranslationId;
            // Level-dependent parts are drawn first and progress second, because the counter and
            // the bar both read the current level's quest.
            OnAchievementLevelChange();
            OnAchievementProgressUpdate();
        }

        private void OnAchievementLevelChange()
        {
            descriptionText.Text = achievementModel.CurrentLevelModel.AchievementQuest.ConditionTranslation;
            targetValueText.Text = "/ " + achievementModel.CurrentLevelModel.AchievementQuest.TargetValue;

            var packElements = achievementModel.CurrentPack.PackElementModels;
            // Icon slots beyond the pack's element count get null; for example, 4 icons and 2 pack
            // elements give two models and two nulls.
            for (int i = 0; i < iconPackElements.Length; i++)
            {
                iconPackElements[i].Setup(i < packElements.Count ? packElements[i] : null);
            }

            for (int i = 0; i < achievementStarElementInjectors.Length; i++)
            {
                // Stars light up to the current level: with CurrentLevel 2, stars 0 and 1 are
                // visible and the rest are hidden.
                achievementStarElementInjectors[i].Component.SetVisible(i < achievementModel.CurrentLevel);
            }

            SetupState();
        }

        private void SetupState()
        {
            // A state other than the three listed leaves the switch as it was.
            switch (achievementModel.State)
            {
                case ClaimableModelState.COMPLETED:
                    stateSwitch.Switch(AchievementSlotElementStateSwitch.State.DONE);
                    break;
                case ClaimableModelState.IN_PROGRESS:
                    stateSwitch.Switch(AchievementSlotElementStateSwitch.State.IN_PROGRESS);
                    break;
                case ClaimableModelState.READY_TO_CLAIM:
                    stateSwitch.Switch(AchievementSlotElementStateSwitch.State.CLAIM);
                    break;
            }
        }
    }
}
