/*
 * Shows a championship: the window state, two countdowns, the player's own entry, the fish slots
 * and the ranking list. Setup copies the timestamps and championship from the model and then runs
 * each setup step. When the championship is null, everything except the window state and timers is
 * skipped. A once-a-second Timer task refreshes both countdowns until the next Setup or OnDestroy
 * removes it. The ranking panel can be dragged and moved only when the championship has more than
 * six fish. Tab, rewards, duel and tooltip clicks are either raised as the window's events or
 * handled here.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Championship;
    using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Buttons;
    using Assets.Code.View.Elements;
    using Assets.Code.View.Injectors;
using Dallato;
using Dallato.Input.Events;
using System;
    using System.Linq;
    using UnityEngine;

    public class ChampionshipWindow : Window, ISetupable<ChampionshipWindow.Model> {
        [SerializeField]
        private ChampionshipWindowStateSwitch stateSwitch;

        [SerializeField]
        private TextContent timeToFinishText;

        [SerializeField]
        private TextContent timeToNextChampionshipText;

        [SerializeField]
        private ButtonInjector showRewardsButtonInjector;

        [SerializeField]
        private ChampionshipRankingEntryElementInjector playerRankingEntryElementInjector;

        [SerializeField]
        private ChampionshipFishElementInjector[] fishElementInjectors;

        [SerializeField]
        private VirtualElementGroup rankingVirtualGroup;

        [SerializeField]
        private ChampionshipRankingEntryElement rankingElementPrefab;

        [SerializeField]
        private ButtonInjector duelButton;

        [SerializeField]
        private TooltipShowStateSwitch duelLockedTooltipStateSwitch;

        [SerializeField]
        private GameObject duelLockedTooltipBlende;

        [SerializeField]
        private ChampionshipRankingSwitchStateSwitch rankingVisibleStateSwitch;

        [SerializeField]
        private GameObject flingObject;

        [SerializeField]
        private RadioButtons tabs;

        [SerializeField]
        private RadioButtonInjector currentChampionshipButton;

        [SerializeField]
        private RadioButtonInjector previousChampionshipButton;

        [SerializeField]
        private ChampionshipOnly6FishStateSwitch only6Fish;

        [SerializeField]
        private DragableElement dragableRanking;

        [SerializeField]
        private TooltipElementInjector tooltip;

        [SerializeField]
        private ButtonInjector tooltipButton;

        /// <summary>
        /// True only when the championship has more than six fish. It enables dragging and lets
        /// OnTap and MoveRankingFully move the ranking panel.
        /// </summary>
        private bool moreThen6Fish;
        
        public event Action showCurrentChampionship;
        public event Action showPreviousChamionship;
        public event Action showRewards;
        public event Action duelClicked;
        

        /// <summary>
        /// Null means there is no championship data, and most setup steps then do nothing.
        /// </summary>
        private ChampionshipModel championshipModel;

        private float currentChampionshipFinishTimestamp;
        private float nextChampionshipStartTimestamp;

        /// <summary>
        /// Id of the once-a-second refresh task, or -1 after it has been cleared.
        /// </summary>
        private int refreshTimeToFinishTaskId = -1;

        public void Setup(Model model) {
            currentChampionshipFinishTimestamp = model.CurrentChampionshipFinishTimestamp;
            nextChampionshipStartTimestamp = model.NextChampionshipStartTimestamp;
            championshipModel = model.ChampionshipModel;

            // The fields above must be assigned before these steps, because every step reads them.
            SetupWindowState();
            SetupTimers();
            SetupPlayer();
            SetupFish();
            SetupRanking();
            SetupRankingVisible();
            // Checks both the championship and its Fish list for null. For example, 7 fish gives
            // true and 6 gives false.
            moreThen6Fish = model.ChampionshipModel != null && model.ChampionshipModel.Fish != null && model.ChampionshipModel.Fish.Count > 6;
            dragableRanking.enabled = moreThen6Fish;
        }

        protected override void Awake() {
            base.Awake();
            showRewardsButtonInjector.clicked += OnShowRewardsButtonClicked;
            duelButton.clicked += OnDuelButtonClicked;
            tabs.RegisterOnButtonSelectedCallback(OnTabSelected);
            tooltipButton.clicked += ShowTooltip;
        }

        protected override void Start() {
            base.Start();
            // Tapping the blende behind the duel-locked tooltip hides that tooltip.
            Util.GetGestureHandlers(duelLockedTooltipBlende).tap.Add(OnDuelLockedTooltipBlendeClicked);
        }


        protected override void OnDestroy() {
            // Removes the refresh task so the Timer no longer calls RefreshTimers for a destroyed
            // window.
            ClearTask();
            base.OnDestroy();
        }


        private void SetupTimers() {
            // Clearing first keeps only one refresh task alive when Setup is called again.
            // RefreshTimers is then called directly so the texts are correct before the first
            // tick.
            ClearTask();
            refreshTimeToFinishTaskId = Timer.AddSecondTask(RefreshTimers);
            RefreshTimers();
        }

        private void SetupPlayer() {
            if (championshipModel != null) {
                playerRankingEntryElementInjector.Component.Setup(championshipModel.MyRankingEntry);
                playerRankingEntryElementInjector.Component.SetPlayerSlot();
            }
        }

        private void SetupFish() {
            if (championshipModel != null) {
                for (int i = 0; i < fishElementInjectors.Length; i++) {
                    // Each slot gets the player's fish at the same index, or null when the player
                    // has fewer fish than there are slots. For example, 3 fish and 5 slots leave
                    // slots 3 and 4 set up with null; fish beyond the slot count are not shown.
                    fishElementInjectors[i].Component.Setup(i < championshipModel.MyFish.Count ? championshipModel.MyFish.ElementAt(i) : null);
                }
            }
        }

        private void SetupRanking() {
            // The group is cleared even when the championship is null, so no entries from an
            // earlier Setup remain.
            rankingVirtualGroup.Clear();

            if (championshipModel != null) {
                rankingVirtualGroup.AddWithSetupable<ChampionshipRankingEntryElement, ChampionshipRankingEntryModel>(rankingElementPrefab, championshipModel.Ranking);
                rankingVirtualGroup.NotifyElementListChanged(true);
            }
        }

        private void SetupRankingVisible() {
            if (championshipModel != null) {
                // With six or fewer fish the ranking is shown and the six-fish layout is on. With
                // more fish the ranking starts hidden and that layout is off.
                rankingVisibleStateSwitch.SwitchImmediately(championshipModel.Fish.Count <= 6
                                                               ? ChampionshipRankingSwitchStateSwitch.State.VISIBLE 
                                                               : ChampionshipRankingSwitchStateSwitch.State.HIDDEN);
        
                only6Fish.SwitchImmediately(championshipModel.Fish.Count <= 6 
                                                ? ChampionshipOnly6FishStateSwitch.State.ON 
                                                : ChampionshipOnly6FishStateSwitch.State.OFF);
            }
        }

        private void SetupWindowState() {
            if (championshipModel == null) {
                // With no championship, the window shows WAITING when a next-start timestamp is
                // given and UNDEFINED when that timestamp is -1. A status not listed below leaves
                // the state unchanged.
                stateSwitch.Switch(nextChampionshipStartTimestamp != -1 ? ChampionshipWindowStateSwitch.State.WAITING : ChampionshipWindowStateSwitch.State.UNDEFINED);
                return;
            }

            switch (championshipModel.CurrentStatus) {
                case ChampionshipStatus.ACTIVE:
                    stateSwitch.Switch(ChampionshipWindowStateSwitch.State.ACTIVE);
                    break;
                case ChampionshipStatus.FINISHED:
                    stateSwitch.Switch(ChampionshipWindowStateSwitch.State.FINISHED);
                    break;
                case ChampionshipStatus.WAITING:
                    stateSwitch.Switch(ChampionshipWindowStateSwitch.State.WAITING);
                    break;
            }
        }

        private void RefreshTimers() {
            // Remaining time is clamped at zero. For example, a finish at 500 read at time 620
            // shows 0 rather than -120.
            timeToFinishText.Text = Timer.RemainingTimeToString(Math.Max(0, currentChampionshipFinishTimestamp - Timer.TimeFromStart));
            timeToNextChampionshipText.Text = Timer.RemainingTimeToString(Math.Max(0, nextChampionshipStartTimestamp - Timer.TimeFromStart));
        }

        private void ClearTask() {
            Timer.RemoveTask(refreshTimeToFinishTaskId);
            refreshTimeToFinishTaskId = -1;
        }

        private void OnShowRewardsButtonClicked() {
            if (showRewards != null) showRewards();
        }

        private void OnDuelButtonClicked() {
            if (duelClicked != null) duelClicked();
        }

        public void ShowDuelLockedTooltip() {
            duelLockedTooltipStateSwitch.Switch(TooltipShowStateSwitch.State.VISIBLE);
        }

        private bool OnDuelLockedTooltipBlendeClicked(TapInfo ti) {
            duelLockedTooltipStateSwitch.Switch(TooltipShowStateSwitch.State.HIDDEN);
            return true;
        }

        private bool OnTap(TapInfo fi) {
            if (!moreThen6Fish) return false;
            if (IsRankingShown()) {
                HideRanking();
            } else {
                ShowRanking();
            }
            return true;
        }

        /// <summary>
        /// True shows the ranking and false hides it. The call is ignored when there are six or
        /// fewer fish.
        /// </summary>
        public void MoveRankingFully(bool moveLeft) {
            if (!moreThen6Fish) return;
            if (moveLeft) {
                ShowRanking();
            } else {
                HideRanking();
            }
        }

        private bool IsRankingShown() {
            // The ranking counts as shown when the panel's local x is below 600, so the result
            // depends on where a drag left the panel.
            return dragableRanking.transform.localPosition.x < 600;
        }

        private void ShowRanking() {
            rankingVisibleStateSwitch.ForceSwitch(ChampionshipRankingSwitchStateSwitch.State.VISIBLE);
        }

        private void HideRanking() {
            rankingVisibleStateSwitch.ForceSwitch(ChampionshipRankingSwitchStateSwitch.State.HIDDEN);
        }

        private void OnCurrentChampionshipButtonClicked() {
            if (showCurrentChampionship != null) showCurrentChampionship();
        }

        private void OnPreviousChampionshipButtonClicked() {
            if (showPreviousChamionship != null) showPreviousChamionship();
        }

        /// <summary>
        /// Raises the event for whichever of the two tab buttons was selected. Any other button, or
        /// a missing subscriber, does nothing.
        /// </summary>
        private void OnTabSelected(Assets.Code.Gui.Button button)
        {
            if(button == currentChampionshipButton.Component && showCurrentChampionship != null)
            {
                showCurrentChampionship();
            }
            else if(button == previousChampionshipButton.Component && showPreviousChamionship != null)
            {
                showPreviousChamionship();
            }
        }

        private void ShowTooltip() {
            tooltip.Component.Show();
        }

        /// <summary>
        /// Input for Setup. ChampionshipModel may be null, and both timestamps are on the Timer
        /// clock. A NextChampionshipStartTimestamp of -1 with no championship selects the UNDEFINED
        /// state.
        /// </summary>
        public class Model {
            public ChampionshipModel ChampionshipModel;
            public float CurrentChampionshipFinishTimestamp;
            public float NextChampionshipStartTimestamp;
        }
    }
}
