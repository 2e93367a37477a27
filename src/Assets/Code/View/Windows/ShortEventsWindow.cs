/*
 * Displays a short event through info, rewards and ranking panels behind tab buttons, and
 * refreshes them each time the model raises update. The public Setup swaps the update subscription
 * to the new model, selects the info tab and refreshes. The private Setup is the refresh itself
 * and is also the update handler. Selecting the ranking tab raises rankingOpen, and ranking data
 * is supplied separately through SetupRanking.
 */
using System;

using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.View.Buttons;
using Assets.Code.View.Elements;
using Assets.Code.Utils;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Windows
{
    public class ShortEventsWindow : Window, ISetupable<ShortEventModel>
    {
        public event Action rankingOpen;

        /// <summary>
        /// Held so the update handler can be detached when another model is set or the window is
        /// destroyed.
        /// </summary>
        private ShortEventModel model;

        [SerializeField]
        private TabButtons tabs;

        [SerializeField]
        private ShortEventRankingPanel rankingPanel;

        [SerializeField]
        private ShortEventInfoPanel infoPanel;

        [SerializeField]
        private ShortEventRewardsPanel rewardsPanel;

        [SerializeField]
        private ShortEventInfoTabButtonInjector infoTabButton;

        [SerializeField]
        private ShortEventRankingTabButtonInjector rankingTabButton;

        [SerializeField]
        private DifficultyLevelColorSwitchStateSwitch difficulty;

        [SerializeField]
        private GameObject endsInPart;

        [SerializeField]
        private TimerTextContent endsInText;

        [SerializeField]
        private ElementVisibilityStateSwitch rankingVisibility;

        [SerializeField]
        private PackLayout tabsPackLayout;

        protected override void Awake()
        {
            base.Awake();

            this.tabs.RegisterOnButtonSelectedCallback(OnButtonSelected);
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            if(this.model != null)
            {
                this.model.update -= this.Setup;
            }
        }

        public void Setup(ShortEventModel model)
        {
            if(this.model != null)
            {
                this.model.update -= this.Setup;
            }

            this.model = model;
            this.model.update += this.Setup;

            // The info tab is selected only when a new model is set, not on refreshes driven by
            // update.
            this.tabs.Select(this.infoTabButton.Component);
            this.Setup();
        }

        private void Setup()
        {
            this.infoPanel.Setup(this.model);
            this.rewardsPanel.Setup(this.model);
            this.SetupRankingVisibility();

            this.difficulty.Switch(ShortEventHelper.GetDifficulty(this.model.Difficulty));

            // The ends-in timer is shown only while the event is Active; for any other status it
            // is hidden and its timestamp is left as it was.
            if(this.model.Status == ShortEventModel.EventStatus.Active)
            {
                this.endsInPart.SetActive(true);
                this.endsInText.Timestamp = this.model.EndTime.Timestamp;
            }
            else
            {
                this.endsInPart.SetActive(false);
            }
        }

        /// <summary>
        /// Runs on every refresh, so the ranking tab follows HasRanking; the tab pack layout is
        /// revalidated after each visibility change.
        /// </summary>
        private void SetupRankingVisibility()
        {
            this.rankingVisibility.Visible = this.model.HasRanking;
            this.tabsPackLayout.Revalidate();
        }

        public void SetupRanking(ShortEventRankingModel ranking)
        {
            this.rankingPanel.Setup(ranking);
        }

        private void OnButtonSelected(TabButton button)
        {
            if(button == this.rankingTabButton.Component && this.rankingOpen != null)
            {
                this.rankingOpen();
            }
        }
    }
}
