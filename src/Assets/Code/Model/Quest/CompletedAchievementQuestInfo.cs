/*
 * Completed-quest message for an achievement quest that uses the quest's condition translation as
 * its title; the quest type and message type come from the CompletedQuestInfo bases.
 */
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.Model.Quest
{
    public class CompletedAchievementQuestInfo : CompletedQuestInfo<AchievementQuestModel>
    {
        public CompletedAchievementQuestInfo(AchievementQuestModel questModel, ClaimableRewardModel reward) : base(questModel, reward)
        {
        }

        public override string TitleTranslation
        {
            get
            {
                return questModel.ConditionTranslation;
            }
        }
    }
}
