/*
 * Builds a fish collection from a message by resolving fish ids, reward ids and size ids against
 * lookup tables built earlier. It keeps its levels in ascending size order, and each level pairs
 * one size category with its reward.
 */
using System;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Reward;
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.FishCollection
{
	public class FishCollectionContentModel : TranslatableItemContentModel
	{
		public FishCollectionContentModel(Dictionary<string, RewardContentModel> rewards,
			Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories, Dictionary<string, FishContentModel> fish, 
			FishCollectionMsg msg)
			: base(msg.id, msg.translationId)
		{
			// Any id missing from its table throws KeyNotFoundException, here and in the level
			// constructor.
			Fish = msg.fishIds.ConvertAll<FishContentModel>(fishId => fish[fishId]);
			Levels = msg.levels.ConvertAll<FishCollectionLevelContentModel>(levelMsg
				=> new FishCollectionLevelContentModel(rewards, fishSizeCategories, levelMsg));
			// Levels are sorted by numeric FishSize value, not kept in message order; List.Sort is
			// unstable, so two levels of equal size may swap.
			Levels.Sort((a, b) => a.Size.FishSize.CompareTo(b.Size.FishSize));
		}

		public ICollection<FishContentModel> Fish { get; private set; }

		public List<FishCollectionLevelContentModel> Levels { get; private set; }
	}

	public class FishCollectionLevelContentModel
	{
		public FishCollectionLevelContentModel(Dictionary<string, RewardContentModel> rewards,
			Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories,
			FishCollectionLevelMsg msg)
		{
			this.Reward = rewards[msg.rewardId];
			Size = fishSizeCategories[msg.size];
		}

		public FishSizeCategoryContentModel Size { get; private set; }
		public RewardContentModel Reward { get; private set; }
	}
}
