/*
 * Wraps a claimable reward the player has received from a challenge.
 */
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
    public class ChallengeReceivedRewardModel
    {
        public ChallengeReceivedRewardModel(ClaimableRewardModel reward)
        {
            Reward = reward;
        }

        public ClaimableRewardModel Reward { get; private set; }
    }
}
