/*
 * Runs the fishing minigame screen by linking the fishing model and manager to the minigame
 * window. Each resume attaches the window events and model listeners and resumes fishing. Each
 * pause pauses fishing and detaches all of them. The window itself is configured only on the first
 * resume. Model changes push line tension, combo, fish HP and record info into the window, and
 * status changes hide panels. When the minigame finishes, this state replaces itself with an
 * outcome state chosen by success and tutorial step.
 */
using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Minigame;
using Assets.Code.Model.Tutorial;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MinigameState : WindowState<MinigameWindow>
    {
        private static readonly string FINISH_MINIGAME_STEP_ID = "fishing_complete";

        /// <summary>
        /// Stays false until the window reports its first reel tension. Until then the warning
        /// flags and alarm sound still update, but the warning effects are not sent to the window.
        /// </summary>
        private bool isTensionValueAvailable;

        private bool showLineTensionTooLowWarningEffect;

        private bool showLineTensionTooHighWarningEffect;

        private MinigameModel minigameModel;

        private bool speedUp;

        private bool bossSet;

        private bool wasSetup;

        protected override bool ShouldShowThrobberOnLoad()
        {
            return false;
        }

        /// <summary>
        /// Both warnings share one looping alarm sound. The setter starts or stops it only when
        /// this flag actually changes and the other warning is off, so one warning cannot restart
        /// or silence the alarm the other still needs.
        /// </summary>
        public bool ShowLineTensionTooLow
        {
            get
            {
                return showLineTensionTooLowWarningEffect;
            }

            set
            {
                if (showLineTensionTooLowWarningEffect != value && !showLineTensionTooHighWarningEffect)
                {
                    if (value)
                    {
                        Sound.PlaySoundEffect(SoundName.SOUND_FISH_LINE_ALARM, loop: true);
                    }
                    else
                    {
                        Sound.StopSoundEffect(SoundName.SOUND_FISH_LINE_ALARM);
                    }
                }

                showLineTensionTooLowWarningEffect = value;
            }
        }

        /// <summary>
        /// OnMinigameModelChanged sets the low flag before this one. Going from too-high to
        /// too-low: setting low to true does nothing because high is still on, then setting high to
        /// false does nothing because low is now on, so the alarm plays on. Going from too-low to
        /// too-high, the alarm is stopped and then started again.
        /// </summary>
        public bool ShowLineTensionTooHigh
        {
            get
            {
                return showLineTensionTooHighWarningEffect;
            }

            set
            {
                if (showLineTensionTooHighWarningEffect != value && !showLineTensionTooLowWarningEffect)
                {
                    if (value)
                    {
                        Sound.PlaySoundEffect(SoundName.SOUND_FISH_LINE_ALARM, loop: true);
                    }
                    else
                    {
                        Sound.StopSoundEffect(SoundName.SOUND_FISH_LINE_ALARM);
                    }
                }

                showLineTensionTooHighWarningEffect = value;
            }
        }

        /// <summary>
        /// Caches the model that every handler and DoSetup read, so this must run before
        /// OnResumeState.
        /// </summary>
        protected override void OnStartState()
        {
            base.OnStartState();
            minigameModel = Game.FishingManager.Minigame;
        }

        /// <summary>
        /// The duel end timestamp stays 0 unless a duel is in progress. The duel model is still
        /// passed even when it is not in progress, and it may be null. The final Switch shows the
        /// view for whatever status the model already has.
        /// </summary>
        private void DoSetup()
        {
            bool isDuelInProgress = Game.DuelsManager.Model != null && Game.DuelsManager.Model.State == DuelState.IN_PROGRESS;
            float duelEndTimestamp = 0f;
            if (isDuelInProgress)
            {
                duelEndTimestamp = Game.DuelsManager.Model.EndTimestamp;
            }

            window.Setup(minigameModel.GratificationMessages,
                        minigameModel.ComboSize,
                        minigameModel.ComboMultiplierCenter,
                        Game.DuelsManager.Model,
                        duelEndTimestamp,
                        Content.Settings.ReelTensionPanel,
                        Game.TutorialManager.IsInTutorial,
                        minigameModel.CongratulationText);
            window.SetTutorialFishing(minigameModel.IsWarningTutorial);
            window.Switch(minigameModel.Status);
        }

        /// <summary>
        /// Every subscription here has a matching removal in OnPauseState. The wasSetup guard stops
        /// a later pause and resume from reconfiguring the window.
        /// </summary>
        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.reelTensionChanged += OnTensionChanged;
            minigameModel.RegisterOnChangeListener(OnMinigameModelChanged);
            Game.FishingManager.RegisterOnMinigameFinished(OnMinigameFinished);
            minigameModel.RegisterOnStatusChangeListener(OnMinigameStatusChanged);
            window.skipOutcomeClicked += OnSkipOutcomeClicked;
            window.chatItemClicked += OnChatItemClicked;
            window.cancel += OnCancelButtonClicked;
            minigameModel.success += OnFishingSuccess;
            Game.FishingManager.Resume();

            if (!wasSetup)
            {
                wasSetup = true;
                DoSetup();
            }
        }

        /// <summary>
        /// Fishing is paused before the handlers are removed.
        /// </summary>
        protected override void OnPauseState()
        {
            base.OnPauseState();
            Game.FishingManager.Pause();
            window.reelTensionChanged -= OnTensionChanged;
            minigameModel.UnregisterOnChangeListener(OnMinigameModelChanged);
            Game.FishingManager.UnregisterOnMinigameFinished(OnMinigameFinished);
            minigameModel.UnregisterOnStatusChangeListener(OnMinigameStatusChanged);
            window.skipOutcomeClicked -= OnSkipOutcomeClicked;
            window.chatItemClicked -= OnChatItemClicked;
            window.cancel -= OnCancelButtonClicked;
            minigameModel.success -= OnFishingSuccess;
        }

        /// <summary>
        /// Cancelling goes through the model's status update instead of leaving the state directly.
        /// </summary>
        public void OnCancelButtonClicked()
        {
            Game.FishingManager.Minigame.Update(MinigameStatus.CANCELED);
        }

        /// <summary>
        /// The speedUp flag is later handed to the outcome state, so the sped-up animation carries
        /// over after the minigame ends.
        /// </summary>
        private void OnSkipOutcomeClicked()
        {
            Game.FisheryManager.FisheryAnimationController.SpeedUp();
            speedUp = true;
        }

        /// <summary>
        /// The empty override makes fish taps do nothing while this state is active.
        /// </summary>
        protected override void OnFishTaped(FishContentModel model)
        {
        }

        /// <summary>
        /// The first tension report enables the warning effects in OnMinigameModelChanged.
        /// </summary>
        private void OnTensionChanged(float tension)
        {
            isTensionValueAvailable = true;
            Game.FishingManager.TensionChanged(tension);
        }

        /// <summary>
        /// PopAndAddState replaces this state with the outcome state. A success with no tutorial
        /// ministep, or with the step "ftue_free_booster", goes to the regular outcome. Any other
        /// tutorial step goes to the FTUE outcome. A failure goes to the failed outcome together
        /// with the current duel model.
        /// </summary>
        private void OnMinigameFinished()
        {
            Log.Info(StateMachine.gameObject, TAG, $"Minigame finished with result: {minigameModel.MinigameResult}, points: {minigameModel.BasePoints}, reward: {minigameModel.SoftCurrencyReward}");

            if (minigameModel.IsSuccess)
            {
                Sound.PlaySoundEffect(SoundName.SWOOSH_1, loop: false);

                if (minigameModel.TutorialMinistep == null || minigameModel.TutorialMinistep.StepId == "ftue_free_booster")
                {
                    var meState = StateMachine.PopAndAddState<MinigameOutcomeState>();
                    meState.Setup(minigameModel);
                    meState.SetSpeedUp(speedUp);
                }
                else
                {
                    var meState = StateMachine.PopAndAddState<FTUE_MinigameOutcomeState>();
                    meState.Setup(minigameModel);
                    meState.SetSpeedUp(speedUp);
                }

            }
            else
            {
                Sound.PlaySoundEffect(SoundName.FAIL_WINDOW, loop: false);
                var state = StateMachine.PopAndAddState<MinigameOutcomeFailedState>();
                state.Setup(minigameModel, Game.DuelsManager.Model);
            }
        }

        /// <summary>
        /// While the model waits for player action, no visual or sound updates are made.
        /// </summary>
        private void OnMinigameModelChanged()
        {
            if (minigameModel.Status == MinigameStatus.WAIT_FOR_ACTION)
            {
                return;
            }
            
            ShowLineTensionTooLow = minigameModel.LineTensionState == LineTensionState.WARNING_TOO_LOW;
            ShowLineTensionTooHigh = minigameModel.LineTensionState == LineTensionState.WARNING_TOO_HIGH;

            // Only the effect visuals are held back before the first tension value. The flags and
            // sound above still change.
            if (isTensionValueAvailable)
            {
                window.SetEffects(showLineTensionTooLowWarningEffect, showLineTensionTooHighWarningEffect);
            }

            window.SetLineTension(minigameModel.LineTension);
            window.SetComboMultiplierState(
                minigameModel.ComboMultiplier,
                minigameModel.ComboProgressPercent,
                minigameModel.ComboGradientFill,
                minigameModel.IsComboActive);

            // The HP widget is updated only while the fish has HP left. The third argument is one
            // minus the fish's z position, so z = 0.25 gives 0.75.
            if (minigameModel.FishHP > 0)
            {
                window.SetFishMaxHp(Game.FishingManager.Minigame.FishMaxHP);
                window.SetFishHp(minigameModel.FishHP);
                Vector3 fishPosition = Game.FishManager.FishMinigameController.elements.PointFromFishToWorld(Game.FishingManager.Minigame.FishPosition);
                window.SetFishHpWidgetPosition(
                    fishPosition,
                    Game.FisheryManager.FisheryAnimationController.FisheryCamera,
                    1 - Game.FishingManager.Minigame.FishPosition.z);
            }

            // This check runs on every model change, so ShowNewComboRecord can be called many
            // times during one minigame.
            if (minigameModel.RecordCombo > Game.PlayerManager.Player.MinigameComboRecord)
            {
                window.ShowNewComboRecord();
            }

            // The boss look is applied once, on the first model change that gets past the
            // WAIT_FOR_ACTION check.
            if (!bossSet)
            {
                bossSet = true;
                window.SetupBoss(minigameModel.Fish.IsBoss);
            }
        }

        /// <summary>
        /// Each status is tested separately. Whatever the status, the window is switched to the
        /// model's current status at the end.
        /// </summary>
        private void OnMinigameStatusChanged(MinigameStatus status)
        {
            if (status == MinigameStatus.INSTANT_FISHING)
            {
                window.HideUpperProgressBar();
                window.HideReelPanel();
                window.HideFishHpProgressBar();
            }

            if (status == MinigameStatus.PULL_OUT)
            {
                window.HideFishHpProgressBar();
            }

            // The alarm is stopped directly because the tension warning flags may still be set
            // when pulling in starts.
            if (status == MinigameStatus.PULL_IN)
            {
                window.HideUpperProgressBar();
                window.HideReelPanel();
                window.HideFishHpProgressBar();
                window.EnableOutcomeSkipButton();
                Sound.StopSoundEffect(SoundName.SOUND_FISH_LINE_ALARM);
            }
            window.Switch(minigameModel.Status);
        }

        /// <summary>
        /// Fires on the model's success event and shows the exhausted label only when
        /// ShouldShowExhausted allows it.
        /// </summary>
        private void OnFishingSuccess()
        {
            if (ShouldShowExhausted())
            {
                window.ShowExhausted();
            }
        }

        /// <summary>
        /// Only the chat item's Id is sent to the duel manager.
        /// </summary>
        private void OnChatItemClicked(DuelChatItemContentModel itemModel)
        {
            Game.DuelsManager.SendChat(itemModel.Id);
        }

        /// <summary>
        /// Проверяет нужно ли показывать надпись "Измотал!"
        /// нужно ориентироваться по элитности рыбы, проиграть можно еще на первой фазе, без измотал
        /// </summary>
        /// <returns></returns>
        private bool ShouldShowExhausted()
        {
            // в режиме instant fishing нельзя дать вымотать рыбу
            if (minigameModel.InstantFishing)
            {
                return false;
            }

            // если рыба поймана в рекорд рода или мира или на квесте это и есть рыба потерянного трофея, нужно показывать
            if (minigameModel.FishBadges.Contains(MinigameModel.FishBadge.NEW_RECORD)
                || minigameModel.FishBadges.Contains(MinigameModel.FishBadge.RECORD_FISH)
                || minigameModel.FishBadges.Contains(MinigameModel.FishBadge.WORLD_RECORD))
            {
                // Any one of the three badges is enough. The star threshold below is checked only
                // when none of them is present.
                return true;
            }

            // сохранили старую логику рыбы квешмастера (старс >= 11), думаю единственный нормальный вариант, который не завязывается на баланс
            // если в системе появятся рыбы и дополнительными наградами будет больше, то изменится вероятность показа окна
            // с точки зрения геймдизайна являются ли рыбы редкими данной проверкой двумя пунктами выше (новый рекорд и про листок квестмастера)
            return Content.GetFishSizeCategory(minigameModel.FishSizeCategoryId).StarsCount >= 11;
        }

        /// <summary>
        /// The native back button does not close this window, so the minigame can only be left
        /// through cancel or its finish.
        /// </summary>
        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return false;
            }
        }
    }
}
