/*
 * Fills a virtualized list with one achievement slot per model and passes each slot's claim
 * request upward through claimRewards. Each slot is hooked through OnCreated, so its subscription
 * is made when the slot is created. ShowClaimRewardsAnimation finds the first slot whose
 * achievement id matches and plays its claim animation.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Quest;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements.Profile
{
    public class AchievementPanel : TabbedWindowPanel<IEnumerable<AchievementModel>>
    {
        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        private AchievementSlotElement elementPrefab;

        public event System.Action<string> claimRewards;

        public override void Setup(IEnumerable<AchievementModel> achievementModels)
        {
            virtualGroup.AddWithSetupable(elementPrefab, achievementModels,
                (m, e) =>
                {
                    e.OnCreated.Add((_g, _e, _go) =>
                    {
                        _go.GetComponent<AchievementSlotElement>().claimRewards += OnClaimRewards;
                    });
                });
            virtualGroup.NotifyElementListChanged();
        }

        public void ShowClaimRewardsAnimation(string achievementId)
        {
            virtualGroup.DoForFirst<AchievementSlotElement>((e) => e.AchievementModel.Id == achievementId,
                (e) =>
                {
                    e.ShowClaimRewardAnimation();
                }
                );
        }

        private void OnClaimRewards(string achievementId)
        {
            // Raised with the achievement id of the tapped slot; nothing happens when no listener
            // is attached.
            if(claimRewards != null) claimRewards(achievementId);
        }
    }
}
