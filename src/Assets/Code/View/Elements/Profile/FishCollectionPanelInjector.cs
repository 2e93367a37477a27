/*
 * Relays between a FishCollectionPanel and its owner. Claim requests come up paired with the
 * fishery they belong to, while animation and fishery-selection calls go down to the panel. The
 * injector subscribes to the panel in Awake and unsubscribes in OnDestroy.
 */
namespace Assets.Code.View.Elements.Profile
{
    using System.Collections.Generic;
    using Model.Player;
    using View.Panels;
    using TabbedPanels;

    public class FishCollectionPanelInjector : TabbedWindowPanelInjector<FishCollectionPanel, List<FisheryModel>>
    {
        public event System.Action<FisheryModel, string> claimRewards;
     
        public void ShowClaimRewardsAnimation(string collectionId)
        {
            Component.ShowClaimRewardsAnimation(collectionId);
        }


        /// <summary>
        /// If the panel has no fisheries list yet, the choice is remembered and applied on the
        /// panel's next Setup.
        /// </summary>
        public void SetActiveFishery(FisheryModel fisheryModel)
        {
            Component.SetActiveFishery(fisheryModel);
        }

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

        private void OnClaimRewards(FisheryModel fisheryModel,string rewardId)
        {
            if (claimRewards != null) claimRewards(fisheryModel, rewardId);
        }
    }
}
