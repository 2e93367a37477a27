/*
 * Sends a claim for a fish collection in a fishery, then hands the granted reward to the caller as
 * a claimable reward model.
 */
using System;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Managers
{
    public class FishCollectionManager : AbstractRequestGameManager
    {
        public void ClaimFishCollection(string fisheryId, string collectionId, Action<ClaimableRewardModel> onOkCallback)
        {
            SendGeneralRequest<ClaimFishCollectionRequest, ClaimFishCollectionReply>(new ClaimFishCollectionRequest() { fishCollectionId = collectionId, fisheryId = fisheryId },
                (ClaimFishCollectionReply reply) =>
                {
                    // The reply result is processed before the reward model is built; DoNothing is
                    // passed for both of the other callbacks.
                    OnGeneralReply<ClaimFishCollectionReply>(reply.result);
                    onOkCallback(Game.RewardManager.Create(reply.reward));
                }, DoNothing, DoNothing);
        }
    }
}
