/*
 * Links one achievement level to its quest and reward, looking both up by id when the level is
 * constructed.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest
{
    public class AchievementLevelContentModel
    {
        public AchievementLevelContentModel(Dictionary<string, RewardContentModel> rewards, 
                                            Dictionary<string, AchievementQuestContentModel> quests,
            AchievementLevelMsg achievementLevelMsg)
        {
            // Either id missing from its dictionary throws KeyNotFoundException, so quests and
            // rewards must be built first.
            Quest = quests[achievementLevelMsg.questId];
            Reward = rewards[achievementLevelMsg.rewardId];
        }

        public AchievementQuestContentModel Quest { get; private set; }
        public RewardContentModel Reward { get; private set; }
    }
}
