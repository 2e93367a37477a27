/*
 * Rewards tab panel of the event window. It lists threshold rewards from the highest goal down,
 * lists ranking rewards only when the event has a ranking, and fills localized texts with the
 * player's score and place. Each part is set up by its own helper, and the helpers are independent
 * of each other.
 */
using System.Collections.Generic;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class ShortEventRewardsPanel : SimpleTabbedWindowPanel<ShortEventModel>
	{
		[SerializeField] private ShortEventThreesholdRewardElement threesholdRewardPrefab;
		[SerializeField] private VirtualElementGroup threesholdsRewardsGroup;
		[SerializeField] private TextContent yourPointsText;
		[SerializeField] private TextContent yourPlaceText;
		[SerializeField] private ShortEventRankingRewardElement rankingRewardPrefab;
		[SerializeField] private VirtualElementGroup rankingRewardsGroup;

		protected override void SetupPanel(ShortEventModel model)
		{
			SetupThresholds(model);
			SetupRankingRewards(model);
			SetupTexts(model);
		}

		private void SetupThresholds(ShortEventModel model)
		{
			// Reverses a copy, so model.Thresholds keeps its order: goals 100, 200 and 300 are
			// listed as 300, 200, 100.
			List<ShortEventThreshold> reversedThresholds = new List<ShortEventThreshold>(model.Thresholds);
			reversedThresholds.Reverse();
			threesholdsRewardsGroup.AddWithSetupable(threesholdRewardPrefab, reversedThresholds);
			threesholdsRewardsGroup.NotifyElementListChanged();
		}

		private void SetupRankingRewards(ShortEventModel model)
		{
			if (model.HasRanking)
			{
				rankingRewardsGroup.AddWithSetupable(rankingRewardPrefab, model.RankingRewards);
				rankingRewardsGroup.NotifyElementListChanged();
			}
		}

		private void SetupTexts(ShortEventModel model)
		{
			yourPointsText.Text = Lockit.GetLockit("short_events_window_rewards_panel_your_points")
				.Replace("{SCORE}", model.Progress.ToString());
			// A place of zero or less hides the place text, though its placeholder is still
			// filled.
			yourPlaceText.gameObject.SetActive(model.MyPlace > 0);
			yourPlaceText.Text = Lockit.GetLockit("short_events_window_rewards_panel_your_place")
				.Replace("{PLACE}", model.MyPlace.ToString());
		}
	}
}
