/*
 * Combines a fish collection's content with the player's progress in it. One FishInCollectionModel
 * is created per content fish, keyed by fish id, and its updates are forwarded to this model.
 * Update applies the level and status through the inherited claimable Update, then sets the caught
 * size of each fish listed in the message, then sets a single-collection counter. Reward and
 * required size read the content level at CurrentLevel.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.FishCollection;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Item;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Player
{
    public class FishCollectionModel : ClaimableModel
    {
        private FishCollectionContentModel contentModel;
        private Dictionary<string, FishInCollectionModel> fish = new Dictionary<string, FishInCollectionModel>();
        private GameObjectModel singleClaimableCollectionCountModel = new GameObjectModel("singleCollectionCountModel"); 

        public FishCollectionModel(FishCollectionContentModel contentModel, VisibleFishModel visibleFishModel)
        {
            this.contentModel = contentModel;

            foreach (var fishInCollection in contentModel.Fish)
            {
                var fishModel = new FishInCollectionModel(fishInCollection, visibleFishModel);
                fishModel.update += SignalUpdate;
                // A repeated fish id replaces the earlier entry in the map.
                fish[fishInCollection.Id] = fishModel;
            }
        }

        public void Update(FishCollection msg, ContentModel contetModel, VisibleFishModel visibleFish)
        {
            Lock();
            Update(msg.level, msg.status.ToContentModel());
            // Each fish in the message is found by fishId, which throws if the id is unknown; fish
            // not listed keep their previous size.
            msg.fish.ForEach(fishInCollectionMsg => fish[fishInCollectionMsg.fishId].Update(contetModel.GetFishSizeCategory(fishInCollectionMsg.fishSizeId), visibleFish));

            // The counter is one when this collection is READY_TO_CLAIM and zero otherwise.
            singleClaimableCollectionCountModel.SetAmount(State == ClaimableModelState.READY_TO_CLAIM ? 1 : 0);
            Unlock();
        }

        public string TranslationId
        {
            get { return contentModel.TranslationId; }
        }

        /// <summary>
        /// This hides the inherited Id and returns the content id instead.
        /// </summary>
        public new string Id
        {
            get { return contentModel.Id; }
        }

        public ICollection<FishInCollectionModel> Fish
        {
            get { return fish.Values; }
        }

        public PackContentModel Reward
        {
            get { return CurrentLevelModel.Reward.CurrentPack; }
        }

        public FishSizeCategoryContentModel RequiredFishSize
        {
            get { return CurrentLevelModel.Size; }
        }

        private FishCollectionLevelContentModel CurrentLevelModel
        {
            // CurrentLevel must be a valid index into the content levels.
            get { return contentModel.Levels[CurrentLevel]; }
        }

        public GameObjectModel SingleClaimableCollectionCountModel
        {
            get { return singleClaimableCollectionCountModel; }
        }

        public int SingleClaimableCollectionCount
        {
            get { return SingleClaimableCollectionCountModel.Amount; }
        }
    }
}
