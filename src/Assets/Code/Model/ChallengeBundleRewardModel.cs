/*
 * Wraps a claimable reward for a challenge bundle.
 */
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model
{
    public class ChallengeBundleRewardModel 
	{
		public ChallengeBundleRewardModel(ClaimableRewardModel reward)
		{
			Reward = reward;
		}

		public ClaimableRewardModel Reward { get; private set; }
    }
}
