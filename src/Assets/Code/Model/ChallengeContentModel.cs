/*
 * Read-only view of one challenge's content: target fish, fishery, texts, bundle and reward table.
 * Reward queries are passed on to the rewards model.
 */
using Assets.Code.Model.Championship;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Model
{
	public class ChallengeContentModel
	{
        /// <summary>
        /// Leaves every property null. The reward methods below would then dereference a null
        /// ChallengeRewards.
        /// </summary>
        public ChallengeContentModel()
        {
        }

		public ChallengeContentModel(ChallengeMsg challengeMsg, ChallengeRewardsContentModel challengeRewards, Content.ShopBundleContentModel bundleModel)
		{
            this.FishId = challengeMsg.fish;
            this.FisheryId = challengeMsg.fishery;
            this.RewardsId = challengeMsg.rewardsId;
            this.ChallengeRewards = challengeRewards;
            this.Bundle = bundleModel;
            this.Header = challengeMsg.header;
            this.Description = challengeMsg.description;
		}

        public string FishId { get; private set; }
        public string FisheryId { get; private set; }
        public string RewardsId { get; private set; }
        public ChallengeRewardsContentModel ChallengeRewards { get; private set; }
        public Content.ShopBundleContentModel Bundle { get; private set; }
        public string Header { get; private set; }
		public string Description { get; private set; }

		/// <summary>
		/// True only for an empty fish id. A null id returns false.
		/// </summary>
		public bool IsWholeFisheryActive()
		{
			return FishId == string.Empty;
		}

        public List<Content.RankingRewardContentModel> GetRewards()
        {
            return ChallengeRewards.GetRewards();
        }

        public Content.RankingRewardContentModel GetRewardForPlace(int place)
        {
            return ChallengeRewards.GetRewardForPlace(place);
        }

        public int GetLastRewardablePlace()
        {
            return ChallengeRewards.GetLastRewardablePlace();
        }

	}
}
