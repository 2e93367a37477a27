/*
 * Table of challenge rewards by place range, built by resolving each message's reward id against a
 * dictionary of all rewards.
 */
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model
{
    using Assets.Code.Model;
    using Assets.Code.Model.Content.Reward;
	public class ChallengeRewardsContentModel
    {
        private List<Content.RankingRewardContentModel> rewards;

        public ChallengeRewardsContentModel(List<ChallengeRewardMsg> rewards, Dictionary<string, RewardContentModel> allRewards)
        {
            // Every reward id must exist in allRewards, or the indexer throws. The list keeps
            // message order.
            this.rewards = rewards.Select(r => new Content.RankingRewardContentModel(allRewards[r.rewardId], r.minPlace, r.maxPlace)).ToList();
        }

        public Content.RankingRewardContentModel GetRewardForPlace(int place)
        {
            for (int i = 0; i < rewards.Count; i++)
            {
                if (rewards[i].MaxPlace <= place && rewards[i].MinPlace >= place)
                {
                    return rewards[i];
                }
            }

            return null;
        }

        public List<Content.RankingRewardContentModel> GetRewards()
        {
            return rewards;
        }

        /// <summary>
        /// Reads the last reward in list order. An empty table makes Last() throw.
        /// </summary>
        public int GetLastRewardablePlace()
        {
            return rewards.Last().MinPlace;
        }
    }
}
