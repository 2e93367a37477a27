/*
 * Pages through fisheries one at a time, listing the selected fishery's collections in a
 * virtualized group with its location name above. Once Setup has run, currentIndex and
 * currentFisheryModel change together and name a member of fisheriesModel. Before that,
 * SetActiveFishery only stores a model, which Setup then selects if the list contains it. The
 * private Setup rebuilds the slot list for the current fishery, and claim requests from slots are
 * raised again, paired with that fishery.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.View.TabbedPanels;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Panels
{
    public class FishCollectionPanel : TabbedWindowPanel<List<FisheryModel>>
    {
        [SerializeField]
        private ButtonInjector arrowLeftInjector;

        [SerializeField]
        private ButtonInjector arrowRightInjector;

        [SerializeField]
        private TextContent locationNameText;

        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        private CollectionSlotElement elementPrefab;

        public event System.Action<FisheryModel, string> claimRewards;

        private FisheryModel currentFisheryModel;
        private int currentIndex;
        private List<FisheryModel> fisheriesModel;

        public override void Setup(List<FisheryModel> fisheriesModel)
        {
            this.fisheriesModel = fisheriesModel;
            // Keeps the current fishery across refreshes when it is still in the new list, and
            // otherwise falls back to the first one, so the list needs at least one entry.
            currentIndex = fisheriesModel.IndexOf(currentFisheryModel);
            if (currentIndex == -1)
            {
                currentIndex = 0;
                currentFisheryModel = fisheriesModel[0];
            }
            Setup();
        }

        internal void SetActiveFishery(FisheryModel fisheryModel)
        {
            if (fisheriesModel != null)
            {
                int index = fisheriesModel.IndexOf(fisheryModel);
                // A fishery that is not in the list is ignored, and the page stays as it is.
                if (index >= 0)
                {
                    currentFisheryModel = fisheryModel;
                    currentIndex = index;
                    Setup();
                }
            }
            else currentFisheryModel = fisheryModel;
        }

        private void Setup()
        {
            // Cleared first so that each page shows only the current fishery's collections.
            virtualGroup.elements.Clear();
            virtualGroup.AddWithSetupable(elementPrefab, currentFisheryModel.Collections,
                (m, e) =>
                {
                    e.OnCreated.Add((_g, _e, _go) =>
                    {
                        _go.GetComponent<CollectionSlotElement>().claimedReward += OnClaimRewards;
                    });
                });
            virtualGroup.NotifyElementListChanged();
            locationNameText.Text = currentFisheryModel.TranslationId;
        }

        public void ShowClaimRewardsAnimation(string collectionId)
        {
            virtualGroup.DoForFirst<CollectionSlotElement>((e) => e.Model.Id == collectionId,
                (e) => { e.ShowClaimRewardAnimation(); }
                );
        }

        private void Awake()
        {
            arrowLeftInjector.clicked += ChangeCollectionToLeft;
            arrowRightInjector.clicked += ChangeCollectionToRight;
        }

        private void OnClaimRewards(string collectionId)
        {
            if (claimRewards != null) claimRewards(currentFisheryModel, collectionId);
        }

        private void ChangeCollectionToLeft()
        {
            ChangeCollection(currentIndex - 1);
        }

        private void ChangeCollectionToRight()
        {
            ChangeCollection(currentIndex + 1);
        }

        private void ChangeCollection(int page)
        {
            if (fisheriesModel != null)
            {
                // Wraps around at both ends: with 5 fisheries, left from 0 gives (-1 + 5) % 5 = 4,
                // and right from 4 gives 5 % 5 = 0.
                currentIndex = (page + fisheriesModel.Count)%fisheriesModel.Count;
                currentFisheryModel = fisheriesModel[currentIndex];
                Setup();
            }
        }
    }
}
