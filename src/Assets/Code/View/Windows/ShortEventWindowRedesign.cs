/*
 * Displays one short event with an info tab and a ranks tab, and redraws everything whenever the
 * event's status changes. Setup moves the statusChanged subscription to the new model and redraws
 * at once, and each redraw resets the tab bar to the Info tab. Ranking data arrives separately
 * through SetupRanking, while the window raises rankingOpen when the Ranks tab is selected. Clicks
 * on rewards in the ranks panel and on goals in the info panel are passed outward through
 * showRewards and goalClicked.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;
using Assets.Code.Utils;
using Assets.Code.Controllers.Animators;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.View.Elements;
using Assets.Code.View.TabbedPanels;

namespace Assets.Code.View.Windows
{
    public class ShortEventWindowRedesign : Window, ISetupable<ShortEventModel>
    {
        /// <summary>
        /// Marked Serializable so Unity can store the entries of the tabs array; each entry carries
        /// a TabType in its data.
        /// </summary>
        [Serializable]
        public class TabDefinition : DynamicRadioButtonDefinition<TabType>
        {
        }

        public enum TabType
        {
            Info = 0,
            Ranks = 1,
        }

        public event Action rankingOpen;

        public event Action<List<ShortEventRankingRewardModel>> showRewards;

        public event Action<ShortEventGoalProgressModel> goalClicked;

        [SerializeField]
        private ShortEventInfoPanelRedesign infoPanel;

        [SerializeField]
        private ShortEventRanksPanelRedesign ranksPanel;

        [SerializeField]
        private DynamicRadioButtons navigationBars;

        [SerializeField]
        private TabDefinition[] tabs;

        [SerializeField]
        private LockitTextContent eventName;

        [SerializeField]
        private TimerTextContent eventTimer;

        [SerializeField]
        private TextContent dayText;

        [SerializeField]
        private Gui.StateSwitches.ShortEventStatusStateSwitch statusStateSwitch;

        /// <summary>
        /// Current event, kept so its statusChanged handler can be removed on the next Setup or on
        /// destroy.
        /// </summary>
        private ShortEventModel model;

        protected override void Awake()
        {
            base.Awake();

            // Selection callbacks deliver untyped arguments, which are cast here to the radio
            // buttons and TabType.
            this.navigationBars.OnSelectionChanged.Add((b, t) => this.OnTabSelected((DynamicRadioButtons)b, (TabType)t));
            this.ranksPanel.showReward += this.OnShowRewardClicked;
            this.infoPanel.goalClicked += this.OnGoalClicked;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (this.model != null)
            {
                this.model.statusChanged -= this.OnStatusChanged;
            }
        }

        public void Setup(ShortEventModel model)
        {
            if (this.model != null)
            {
                this.model.statusChanged -= this.OnStatusChanged;
            }

            this.model = model;
            this.model.statusChanged += this.OnStatusChanged;
            // Draws the window immediately instead of waiting for the first status change.
            OnStatusChanged();
        }

        private void OnStatusChanged() {
            this.DoSetup();
        }

        private void DoSetup() {
            this.eventName.Text = model.Title;

            // Before the event starts, the timer counts to its start; in any other status, it
            // counts to its end.
            if (model.Status == ShortEventModel.EventStatus.Approaching) {
                this.eventTimer.Timestamp = model.StartTime.Timestamp;
            } else {
                this.eventTimer.Timestamp = model.EndTime.Timestamp;
            }

            this.dayText.Text = model.DayNumer.ToString();

            this.infoPanel.Setup(model);
            this.ranksPanel.Setup(model);

            // Rebuilds the tab buttons on each redraw, so the Ranks tab appears or disappears as
            // ShowAnyRanking changes.
            this.navigationBars.SetupAutomatic(this.tabs
                .Where(t => this.ShouldShowTab(t.data))
                .Select(t => t));

            // Each status change returns the user to the Info tab.
            this.navigationBars.Select(TabType.Info);

            this.statusStateSwitch.Switch(this.model.Status);
        }

        private bool ShouldShowTab(TabType tab)
        {
            // Only the Ranks tab can be hidden; every other tab is always shown.
            if (!this.model.ShowAnyRanking && tab == TabType.Ranks)
            {
                return false;
            }

            return true;
        }

        public void SetupRanking(ShortEventRankingModel ranking)
        {
            this.ranksPanel.Setup(ranking);
        }

        private void OnTabSelected(DynamicRadioButtons navigationBars, TabType tab)
        {
            if (tab == TabType.Ranks && rankingOpen != null)
            {
                rankingOpen();
            }
        }

        private void OnShowRewardClicked(List<ShortEventRankingRewardModel> model)
        {
            if (this.showRewards != null)
            {
                this.showRewards(model);
            }
        }

        private void OnGoalClicked(ShortEventGoalProgressModel goalModel) {
            if (this.goalClicked != null) {
                this.goalClicked(goalModel);
            }
        }
    }
}
