/*
 * Builds an achievement whose levels are sorted by their order field and then resolved against
 * prebuilt reward and quest dictionaries, so the array index becomes the level number.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Linq;
using System;

namespace Assets.Code.Model.Content.Quest
{
	public class AchievementContentModel : TranslatableItemContentModel
	{
		private AchievementLevelContentModel[] achievementLevels;

		public AchievementContentModel(Dictionary<string, RewardContentModel> rewards,
									  Dictionary<string, AchievementQuestContentModel> quests,
									  AchievementMsg achievementMsg)
			: base(achievementMsg.id, achievementMsg.titleTranslationId)
		{
			// This sorts the message's own list in place; orders 3, 1, 2 end up with order 1 at
			// index 0.
			achievementMsg.achievementLevels.Sort((AchievementLevelMsg a, AchievementLevelMsg b) => a.order.CompareTo(b.order));

			// Each level looks up its quest and reward by id, so both dictionaries must already be
			// filled.
			achievementLevels = achievementMsg.achievementLevels.ConvertAll((AchievementLevelMsg achievementLevelMsg) => new AchievementLevelContentModel(rewards, quests, achievementLevelMsg)).ToArray();
		}

		public AchievementLevelContentModel GetAchievementLevel(int level)
		{
			// Levels are zero-based; an index outside 0 to AchievementLevelCount minus 1 throws
			// IndexOutOfRangeException.
			return achievementLevels[level];
		}

		public int AchievementLevelCount { get { return achievementLevels.Length; } }
	}
}
