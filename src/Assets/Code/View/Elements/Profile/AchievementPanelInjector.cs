/*
 * Forwards claim requests from the injected AchievementPanel to its own claimRewards event, and
 * passes animation requests down to the panel. The subscription made in Awake is removed in
 * OnDestroy, and in both methods this happens after the base call.
 */
using Assets.Code.View.TabbedPanels;

namespace Assets.Code.View.Elements.Profile
{
    using System.Collections.Generic;
    using Assets.Code.Model.Quest;

    public class AchievementPanelInjector : TabbedWindowPanelInjector<AchievementPanel, IEnumerable<AchievementModel>>
    {
        public event System.Action<string> claimRewards;

        protected override void Awake()
        {
            base.Awake();
            Component.claimRewards += OnClaimRewards;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Component.claimRewards -= OnClaimRewards;
        }

        public void ShowClaimRewardsAnimation(string achievementId)
        {
            Component.ShowClaimRewardsAnimation(achievementId);
        }

        /// <summary>
        /// Passes the id through unchanged; with no listener attached, nothing happens.
        /// </summary>
        private void OnClaimRewards(string rewardId)
        {
            if (claimRewards != null) claimRewards(rewardId);
        }
    }
}
