/*
 * Ranking window with tabs for event, clan-mates and clan rankings, plus buttons that request the
 * reward lists. It takes two inputs. Setup with the event model stores it and shows or hides the
 * reward buttons. The ranking model, through the base setup, fills the tab panels and builds the
 * tab bar. ShouldShowTab reads the stored event model, so that model must be set before the tab
 * list is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ShortEventRanksPanelRedesign : SetupableElement<ShortEventRankingModel>
	{
		[Serializable]
		public class TabDefinition : DynamicRadioButtonDefinition<TabType>
		{

		}

		public enum TabType
		{
			EventRanking,
			ClanMatesRanking,
			ClansRanking
		}

		[SerializeField] private DynamicRadioButtons navigationBar;
		[SerializeField] private TabDefinition[] tabs;

		[SerializeField] private ShortEventRankEventElementRedesign eventRankingPanel;
		[SerializeField] private ShortEventRankClanMatesElementRedesign eventMatesPanel;
		[SerializeField] private ShortEventRankClansElementRedesign clansPanel;
		[SerializeField] private Button rewardsButton;
		[SerializeField] private Button clanRewardsButton;

		private ShortEventModel eventModel;
		public event Action<List<ShortEventRankingRewardModel>> showReward;

		private void Awake()
		{
			rewardsButton.clicked += OnRewardButtonClicked;
			clanRewardsButton.clicked += OnClanRewardButtonClicked;
		}

		public void Setup(ShortEventModel model)
		{
			this.eventModel = model;
			rewardsButton.gameObject.SetActive(model.HasRankingRewards);
			clanRewardsButton.gameObject.SetActive(model.HasClanRankingRewards);
		}

		protected override void OnModelChanged()
		{
			eventRankingPanel.Setup(model);

			// The clan panels are filled only when clan ranking exists. Their tabs are still
			// controlled separately by ShouldShowTab.
			if (model.HasClanRanking)
			{
				eventMatesPanel.Setup(model);
				clansPanel.Setup(model);
			}

			navigationBar.SetupAutomatic(tabs.Where(t => ShouldShowTab(t.data)).Select<TabDefinition, DynamicRadioButtonDefinition<TabType>>((t) => t), true);
		}

		private void OnRewardButtonClicked(Button button)
		{
			// The button passes the stored event model's reward list to listeners; this panel does
			// not show rewards itself.
			if (showReward != null) showReward(eventModel.RankingRewards);
		}

		private void OnClanRewardButtonClicked(Button button)
		{
			if (showReward != null) showReward(eventModel.ClanRankingRewards);
		}

		private bool ShouldShowTab(TabType tabType)
		{
			switch (tabType)
			{
				case TabType.EventRanking:
					return eventModel.ShowRanking;
				case TabType.ClanMatesRanking:
					// Both clan tabs also require the player to be in a clan, whatever the event
					// allows.
					return eventModel.ShowRankingInClan && model.Me.Profile.IsInClan;
				case TabType.ClansRanking:
					return eventModel.ShowClanRanking && model.Me.Profile.IsInClan;
				// Any tab type not listed above is always shown.
				default:
					return true;
			}
		}
	}
}
