/*
 * Base for asynchronous messages that give the player a claimable reward; it stores the reward
 * once and leaves each subclass to state its message type.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Reward
{
    public abstract class RewardMessageModel : AsynchronousMessage
    {
        public RewardMessageModel(ClaimableRewardModel reward)
        {
            this.Reward = reward;
        }
        
        public abstract AsynchronousMessageType Type
        {
            get;
        }

        public ClaimableRewardModel Reward
        {
            get;
            private set;

        }
    }
}
