/*
 * Wraps a donation reply with its outcome, keeping the reward only on success, so Reward stays
 * null after a failed donation.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers
{
    public class ClanDonationReplyModel
    {
        public ClanDonationReplyModel(SendClanDonationReply reply, Model.ClaimableRewards.ClaimableRewardModel reward)
        {
            Success = reply.result;

            if (Success)
            {
                Reward = reward;
            }
        }

        public bool Success { get; private set; }
        public ClaimableRewardModel Reward { get; private set; }
    }
}
