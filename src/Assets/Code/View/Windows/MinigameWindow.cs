/*
 * Drives the fishing minigame HUD. Setup runs once with content, duel and reel data, and later
 * calls push live values: line tension, combo state, fish HP, warning effects and status changes
 * through Switch. Setup picks the active reel tension panel, and Switch, SetTutorialFishing,
 * SetEffects and HideReelPanel all use that panel, so Setup must run before them. Duel panels
 * (timer, player and opponent profiles, opponent actions, chat) are shown only while a duel model
 * is present and in progress. Button, chat and tension input from the panels is passed on through
 * the public events.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Assets.Code.Utils.SerializableDictionaries;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Minigame;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public class MinigameWindow : Window
    {
        /// <summary>
        /// Only cancel starts with an empty delegate, so it can be invoked without a null check;
        /// the other events are checked for null before they are raised.
        /// </summary>
        public event Action cancel = delegate { };
        /// <summary>
        /// Raised from OnReelTensionChange, which Setup registers on the chosen reel tension panel.
        /// </summary>
        public event Action<float> reelTensionChanged;
        public event Action skipOutcomeClicked;
        public event Action<DuelChatItemContentModel> chatItemClicked;

        [SerializeField]
        private ReelTensionPanelSerializableDictionary tensionPanels = null;
        [SerializeField]
        private ProgressBar lineTensionProgressBar = null;
        [SerializeField]
        private Widget fishHpWidget = null;
        [SerializeField]
        private ProgressBar fishHpProgressBar = null;
        /// <summary>
        /// Scale used when the fish is nearest; SetFishHpWidgetPosition interpolates between this
        /// and maxFishHpScale by distance.
        /// </summary>
        [SerializeField]
        [Range(0, 1)]
        private float minFishHpScale = 0.5f;
        /// <summary>
        /// Scale reached at distance 1; with the defaults 0.5 and 1, a distance of 0.5 gives a
        /// scale of 0.75.
        /// </summary>
        [SerializeField]
        [Range(0, 1)]
        private float maxFishHpScale = 1;
        [SerializeField]
        private Widget comboMeterScopeFrame = null;
        [SerializeField]
        private ComboMultiplierElement comboMultiplier = null;
        [SerializeField]
        private ProgressBar comboMeterProgressBar = null;
        [SerializeField]
        private FixedWidget energyBarWidget = null;
        [SerializeField]
        private NewRecordComboInfo newRecordCombo = null;
        [SerializeField]
        private ComboLineTensionGradient comboLineTensionGradient = null;
        [SerializeField]
        private ComboGratificationMessage comboGratificationMessage = null;
        [SerializeField]
        private Transform progressPanel = null;
        [SerializeField]
        private Widget windowWidget = null;
        [SerializeField]
        private Animator minigameWindowAnimator = null;
        [SerializeField]
        private MinigameTutorialWarningStateSwitch warningTutorial = null;
        [SerializeField]
        private MinigameWindowStateSwitch minigameStateSwitch = null;
        [SerializeField]
        private SharedMenuElement contestTimer = null;
        [SerializeField]
        private SharedMenuElement playerElement = null;
        [SerializeField]
        private SharedMenuElement opponentElement = null;
        [SerializeField]
        private ButtonInjector blende = null;
        [SerializeField]
        private BossFightMinigameAnimationStateSwitch bossStateSwitch = null;
        [SerializeField]
        private SharedMenuElement opponentActionPanel = null;
        [SerializeField]
        private SharedMenuElement chat = null;
        [SerializeField]
        private SharedMenuElement[] chatBubbles = null;
        [SerializeField]
        private LockitTextContent congratulationText = null;

        /// <summary>
        /// The one entry of tensionPanels chosen by SetupTensionPanel; it is null until Setup has
        /// run.
        /// </summary>
        private MinigameReelTensionPanel reelTensionPanel;
        /// <summary>
        /// Set by SetTutorialFishing; while false, SetEffects leaves the warning tutorial and its
        /// animator flag untouched.
        /// </summary>
        private bool isWarningTutorial;

        /// <summary>
        /// Animator parameter hashes are computed once, so repeated SetBool calls avoid hashing the
        /// strings again.
        /// </summary>
        private static readonly int TENSION_TOO_LOW_HASH = Animator.StringToHash("line_tension_low");
        private static readonly int TENSION_TOO_HIGH_HASH = Animator.StringToHash("line_tension_high");
        private static readonly int SHOW_WARNING_TUTORIAL_BOOL_HASH = Animator.StringToHash("showWarningTutorial");
        private static readonly int EXHAUSTED = Animator.StringToHash("exhausted");

        /// <summary>
        /// Stored by Setup and may be null outside a duel.
        /// </summary>
        private DuelModel duelModel = null;
        /// <summary>
        /// Found in the scene during Setup; Switch destroys its GameObject on FIGHTING or FINISHED.
        /// </summary>
        private SonarElementInjector sonarElementInjector;

        /// <summary>
        /// Evaluated on every read, so Switch sees the duel state at that moment rather than the
        /// state at Setup.
        /// </summary>
        private bool duel
        {
            get { return duelModel != null && duelModel.State == DuelState.IN_PROGRESS; }
        }

        /// <summary>
        /// The state goes to the reel panel and the window state switch first, then the duel timer
        /// and the sonar element are handled for the matching states.
        /// </summary>
        public void Switch(MinigameStatus state)
        {
            reelTensionPanel.SetupMinigameState(state);
            minigameStateSwitch.Switch(state);

            // Stop Contesttimer if Minigame ends in Duel
            if (state == MinigameStatus.PULL_OUT && duel)
            {
                contestTimer.Get<ContestTimerElement>().Stop();
            }

            // On FIGHTING the sonar is switched off first and destroyed only in the completion
            // callback, which is also where chat comes back, because Setup hid chat while the
            // sonar was active.
            if (state == MinigameStatus.FIGHTING && sonarElementInjector != null)
            {
                sonarElementInjector.Component.Switch(false, () =>
                {
                    Destroy(sonarElementInjector.gameObject);

                    // chat panel is activated again, but only in a duel
                    if (duel && duelModel.Settings.ChatEnabled && !duelModel.IsTutorialDuel)
                    {
                        chat.gameObject.SetActive(true);
                    }
                });
            }

            // On FINISHED the sonar is destroyed right away, without waiting for a switch-off
            // animation.
            if (state == MinigameStatus.FINISHED && sonarElementInjector != null)
            {
                Destroy(sonarElementInjector.gameObject);
            }
        }

        protected override void OnSharedElementsInitialized()
        {
            base.OnSharedElementsInitialized();
            // Subscribed here and removed in OnSharedElementsReleased, so the chat panel handler
            // exists only while the shared elements are held.
            chat.Get<DuelChatPanelElement>().clicked += OnChatItemClicked;
        }

        protected override void OnSharedElementsReleased()
        {
            base.OnSharedElementsReleased();
            chat.Get<DuelChatPanelElement>().clicked -= OnChatItemClicked;
        }

        /// <summary>
        /// Requires Setup first, since the reel tension panel is chosen there.
        /// </summary>
        public void SetTutorialFishing(bool isWarningTutorial)
        {
            this.isWarningTutorial = isWarningTutorial;
            reelTensionPanel.SetupTutorialFishing(isWarningTutorial);
        }

        /// <summary>
        /// SetupTensionPanel runs first because RegisterOnChangeCallback further down uses the
        /// panel it selects. Each duel block checks for an in-progress duel on its own. The
        /// opponent action panel is left as it was when no duel is in progress.
        /// </summary>
        public void Setup(
            ComboGratificationMessagesContentModel gratificationMessages,
            float comboPlacementSize,
            float comboPlacementCenter,
            DuelModel duelModel,
            float endDuelTimestamp,
            ReelTensionPanelType reelType,
            bool isInTutorial,
            string congratulationMessage)
        {
            this.duelModel = duelModel;
            SetupTensionPanel(reelType);
            SetComboPlacement(comboPlacementSize, comboPlacementCenter);
            comboGratificationMessage.Setup(gratificationMessages);
            congratulationText.Text = congratulationMessage;

            if (duelModel != null && duelModel.State == DuelState.IN_PROGRESS)
            {
                if (duelModel.Settings.ShowOpponentFish)
                {
                    opponentActionPanel.gameObject.SetActive(true);
                    opponentActionPanel.SetupFirstTime<OpponentActionPanel>(p => p.Setup(duelModel));
                }
                else
                {
                    opponentActionPanel.gameObject.SetActive(false);
                }
            }

            // Chat and bubbles additionally need chat enabled in the duel settings and a
            // non-tutorial duel; otherwise all of them are hidden.
            if (duelModel != null
                && duelModel.State == DuelState.IN_PROGRESS
                && duelModel.Settings.ChatEnabled
                && !duelModel.IsTutorialDuel)
            {
                chat.SetupFirstTime<DuelChatPanelElement>(c => c.Setup(duelModel));
                chatBubbles.ForEach(c => c.SetupFirstTime<ChatBubbleElement>(b => b.Setup(duelModel)));
            }
            else
            {
                chat.gameObject.SetActive(false);
                chatBubbles.ForEach(c => c.gameObject.SetActive(false));
            }

            if (duelModel != null && duelModel.State == DuelState.IN_PROGRESS)
            {
                playerElement.gameObject.SetActive(true);
                opponentElement.gameObject.SetActive(true);

                playerElement.SetupFirstTime<ContestPlayerProfileElement>(e => e.Setup(duelModel));
                opponentElement.SetupFirstTime<ContestPlayerProfileElement>(e => e.Setup(duelModel));
            }
            else
            {
                playerElement.gameObject.SetActive(false);
                opponentElement.gameObject.SetActive(false);
            }

            // In a tutorial the contest timer stays hidden even when a duel is in progress.
            if (duelModel != null && duelModel.State == DuelState.IN_PROGRESS && !isInTutorial)
            {
                contestTimer.gameObject.SetActive(true);
                contestTimer.SetupFirstTime<ContestTimerElement>(t => t.Setup(duelModel.EndTimestamp));
            }
            else
            {
                contestTimer.gameObject.SetActive(false);
            }

            reelTensionPanel.RegisterOnChangeCallback(OnReelTensionChange);

            // Prüfen ob Sonar Element over noch aktiv ist
            sonarElementInjector = FindObjectOfType<SonarElementInjector>();
            // While an active sonar element is present, its cancel button is shown and chat is
            // hidden; Switch restores chat on FIGHTING under the same duel conditions.
            if (sonarElementInjector != null && sonarElementInjector.Component.IsActive())
            {
                sonarElementInjector.Component.SetCancelButtonVisibility(true);
                chat.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// The viewport point is in the 0..1 range; subtracting 0.5 moves the origin to the window
        /// centre, and multiplying by the window size gives local units. For example, viewport x
        /// 0.75 in an 800-wide window places the widget 200 units right of centre. The existing z
        /// is kept.
        /// </summary>
        public void SetFishHpWidgetPosition(Vector3 worldPos, Camera fisheryCamera, float distance)
        {
            if (IsFishHpPanelActive)
            {
                Vector3 viewport = fisheryCamera.WorldToViewportPoint(worldPos);
                Vector3 localPostion = new Vector3(
                    (viewport.x - 0.5f) * windowWidget.Width,
                    (viewport.y - 0.5f) * windowWidget.Height,
                    fishHpWidget.transform.localPosition.z
                );

                fishHpWidget.SetLocalPosition(localPostion);

                // Mathf.Lerp clamps distance to 0..1, so values outside that range give
                // minFishHpScale or maxFishHpScale.
                var scale = Mathf.Lerp(minFishHpScale, maxFishHpScale, distance);
                fishHpWidget.transform.localScale = new Vector3(scale, scale, 1);
            }
        }

        public void HideUpperProgressBar()
        {
            progressPanel.gameObject.SetActive(false);
        }

        public void HideFishHpProgressBar()
        {
            fishHpWidget.gameObject.SetActive(false);
        }

        public void EnableOutcomeSkipButton()
        {
            blende.gameObject.SetActive(true);
        }

        public void ShowExhausted()
        {
            minigameWindowAnimator.SetBool(EXHAUSTED, true);
        }

        public void HideReelPanel()
        {
            reelTensionPanel.gameObject.SetActive(false);
        }

        /// <summary>
        /// Ignored once HideUpperProgressBar has deactivated the progress panel, like the other
        /// combo and record setters.
        /// </summary>
        public void SetLineTension(float value)
        {
            if (IsProgressPanelActive)
            {
                lineTensionProgressBar.CurrentValue = value;
            }
        }

        /// <summary>
        /// progress is floored, so 3.7 shows as 3. The gradient reads the tension bar's current
        /// value, so in a frame it uses whatever SetLineTension last set. The energy bar is
        /// revalidated after these changes.
        /// </summary>
        public void SetComboMultiplierState(int multiplier, float progress,float multiplierProgress, bool isInComboArea)
        {
            if (IsProgressPanelActive)
            {
                comboMultiplier.SetMultiplier(multiplier);
                comboMeterProgressBar.CurrentValue = Mathf.Floor(progress);
                comboLineTensionGradient.Setup(multiplierProgress, lineTensionProgressBar.CurrentValue, isInComboArea);
                energyBarWidget.ForceRevalidateHierarchy();
                comboGratificationMessage.SetMultiplier(multiplier);
            }
        }

        /// <summary>
        /// Ignored after HideFishHpProgressBar, as are SetFishMaxHp and SetFishHpWidgetPosition.
        /// </summary>
        public void SetFishHp(float value)
        {
            if (IsFishHpPanelActive)
            {
                fishHpProgressBar.CurrentValue = value;
            }
        }

        public void SetFishMaxHp(float value)
        {
            if (IsFishHpPanelActive)
            {
                fishHpProgressBar.MaxValue = value;
            }
        }

        /// <summary>
        /// Both flags drive the window animator, the reel panel warnings and, in a warning
        /// tutorial, the tutorial overlay.
        /// </summary>
        public void SetEffects(bool showLineTooLooseEffects, bool showLineIsGoingToBreakEffects)
        {
            minigameWindowAnimator.SetBool(TENSION_TOO_LOW_HASH, showLineTooLooseEffects);
            minigameWindowAnimator.SetBool(TENSION_TOO_HIGH_HASH, showLineIsGoingToBreakEffects);

            reelTensionPanel.SetWarnings(showLineTooLooseEffects, showLineIsGoingToBreakEffects);
            SetupWarningTutorial(showLineTooLooseEffects, showLineIsGoingToBreakEffects);
        }

        private void SetupWarningTutorial(bool showLowWarning, bool showHighWarning)
        {
            if (isWarningTutorial)
            {
                warningTutorial.Switch(GetTutoriaWarningState(showLowWarning, showHighWarning));
                // The tutorial animator flag is on whenever either warning is shown.
                SetupTutorialAnimator(
                    SHOW_WARNING_TUTORIAL_BOOL_HASH,
                    showLowWarning || showHighWarning
                );
            }
        }

        /// <summary>
        /// When both warnings are set, LOW_WARNING wins because it is checked first.
        /// </summary>
        private MinigameTutorialWarningStateSwitch.State GetTutoriaWarningState(bool showLowWarning, bool showHighWarning)
        {
            if (showLowWarning)
            {
                return MinigameTutorialWarningStateSwitch.State.LOW_WARNING;
            }
            else if (showHighWarning)
            {
                return MinigameTutorialWarningStateSwitch.State.HIGH_WARNING;
            }

            return MinigameTutorialWarningStateSwitch.State.BASIC;
        }

        private void SetupTutorialAnimator(int hash, bool value)
        {
            minigameWindowAnimator.SetBool(hash, value);
        }

        public void ShowNewComboRecord()
        {
            if (IsProgressPanelActive)
            {
                newRecordCombo.ShowNewRecord();
            }
        }

        public void SetupBoss(bool boss)
        {
            bossStateSwitch.Switch(boss ? BossFightMinigameAnimationStateSwitch.State.BOSS_FIGHT : BossFightMinigameAnimationStateSwitch.State.BASIC);
        }

        /// <summary>
        /// The blende click is wired once here; EnableOutcomeSkipButton only activates its
        /// GameObject.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();
            blende.clicked += OnBlendeClicked;
        }

        private void OnCancelClicked(Button button)
        {
            cancel();
        }

        private void OnBlendeClicked()
        {
            if (skipOutcomeClicked != null)
            {
                skipOutcomeClicked();
            }
        }

        private bool IsProgressPanelActive { get { return progressPanel.gameObject.activeSelf; } }

        private bool IsFishHpPanelActive { get { return fishHpWidget.gameObject.activeSelf; } }

        /// <summary>
        /// Every other panel is deactivated before the chosen one is looked up and activated. For
        /// example, with three reel types and reelType set to the second, the first and third are
        /// turned off.
        /// </summary>
        private void SetupTensionPanel(ReelTensionPanelType reelType)
        {
            tensionPanels
                .Where(t => t.Key != reelType)
                .ForEach(t => t.Value.gameObject.SetActive(false));

            reelTensionPanel = tensionPanels[reelType];
            reelTensionPanel.gameObject.SetActive(true);
        }

        /// <summary>
        /// center and size are fractions of the frame's current width, and the position is computed
        /// before the width changes. For example, width 400, center 0.25 and size 0.5 give x = 100
        /// and a new width of 200. Because the width is multiplied rather than assigned, each call
        /// scales whatever width the frame has at that point.
        /// </summary>
        private void SetComboPlacement(float size, float center)
        {
            Vector3 pos = new Vector3(comboMeterScopeFrame.Width * center, comboMeterScopeFrame.transform.localPosition.y, comboMeterScopeFrame.transform.localPosition.z);
            comboMeterScopeFrame.SetLocalPosition(pos);
            comboMeterScopeFrame.Width = comboMeterScopeFrame.Width * size;
            comboMeterScopeFrame.Revalidate();
        }

        private void OnReelTensionChange(float tension)
        {
            if (reelTensionChanged != null)
            {
                reelTensionChanged(tension);
            }
        }

        private void OnChatItemClicked(DuelChatItemContentModel itemModel)
        {
            if (chatItemClicked != null)
            {
                chatItemClicked(itemModel);
            }
        }
    }
}
