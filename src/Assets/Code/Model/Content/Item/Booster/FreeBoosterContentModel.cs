/*
 * Describes a free reward capped at MaxAmount. It resolves one booster for each key in the
 * reward's packs and returns the one matching the last unlocked fishery's id at the moment it is
 * read.
 */
using System.Linq;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Item.Booster
{
	public class FreeBoosterContentModel : ItemContentModel
	{
		private LastUnlockedFisheryAndLeagueModel lastUnlockedFisheryModel;
		
		public FreeBoosterContentModel(FreeRewardMsg freeReward, 
										System.Collections.Generic.Dictionary<string, RewardContentModel> rewards,
										System.Collections.Generic.Dictionary<string, BoosterContentModel> boosters,
										LastUnlockedFisheryAndLeagueModel lastUnlockedFisheryModel) : base(freeReward.id)
		{
			MaxAmount = freeReward.maxAmount;
			var reward = rewards[freeReward.reward];
			// Takes the first booster pack element of each pack. First throws if a pack has no
			// booster elements.
			var packWithAmount = reward.Packs.ToDictionary(pack => pack.Key, pack => pack.Value.BoosterPackElementModels.First());
            // The pack keys become the Boosters keys, each mapped to the booster named by that
            // element's PackId. An unknown PackId throws.
            Boosters = packWithAmount.ToDictionary(amount => amount.Key, amount => boosters[amount.Value.PackId]);
			this.lastUnlockedFisheryModel = lastUnlockedFisheryModel;
		}

		public int MaxAmount { get; private set; }

        private System.Collections.Generic.Dictionary<string, BoosterContentModel> Boosters { get; set; }

		/// <summary>
		/// Read on every access rather than cached. It throws if no booster is keyed by the current
		/// FisheryId.
		/// </summary>
		public BoosterContentModel Booster { get { return Boosters[lastUnlockedFisheryModel.FisheryId]; } }
	}
}
