/*
 * A quest built entirely by the base quest constructor that always reports its type as
 * ACHIEVEMENT.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest
{
    public class AchievementQuestContentModel : QuestContentModel
    {
        public AchievementQuestContentModel(Dictionary<string, RewardContentModel> rewards, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories, Dictionary<string, FishContentModel> fish, QuestMsg quest) : base(rewards, fishSizeCategories, fish, quest)
        {
        }

        /// <summary>
        /// This fixed type is all that sets it apart from other quest kinds.
        /// </summary>
        public override QuestType Type { get { return QuestType.ACHIEVEMENT; } }
    }
}
