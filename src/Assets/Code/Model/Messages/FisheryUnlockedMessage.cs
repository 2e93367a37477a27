/*
 * Asynchronous message for an unlocked fishery, carrying the fishery id and the reward passed in
 * with it.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Messages
{
    public class FisheryUnlockedMessage : AsynchronousMessage
    {

        public string FisheryId { get; private set; }

        public ClaimableRewardModel Reward { get; private set; }

        public FisheryUnlockedMessage(Proto.UnlockedFisheryMessage msg, ClaimableRewardModel reward)
        {
            FisheryId = msg.fisheryId;
            Reward = reward;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.UNLOCK_FISHERY; } }
    }
}
