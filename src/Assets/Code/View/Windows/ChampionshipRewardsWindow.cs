/*
 * Lists championship rewards. Setup adds one element per reward model, created from the prefab and
 * set up with that model, and then notifies the group once.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Gui;
using Assets.Code.Model.Championship;
using Assets.Code.View.Elements;
using Dallato;
using System.Collections.Generic;
    using UnityEngine;

    public class ChampionshipRewardsWindow : Window, ISetupable<ICollection<ChampionshipRewardModel>> {
        [SerializeField]
        private VirtualElementGroup rewardsVirtualGroup;

        [SerializeField]
        private ChampionshipRewardsElement rewardElementPrefab;

        public void Setup(ICollection<ChampionshipRewardModel> rewards) {
            // The group is not cleared before adding.
            rewardsVirtualGroup.AddWithSetupable<ChampionshipRewardsElement, ChampionshipRewardModel>(rewardElementPrefab, rewards);
            rewardsVirtualGroup.NotifyElementListChanged(true);
        }
    }
}
