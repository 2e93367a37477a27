/*
 * Gives achievement quests their own concrete type over QuestModel with a plain QuestContentModel,
 * adding no behaviour of its own.
 */
using Assets.Code.Model.Content.Quest;

namespace Assets.Code.Model.Quest
{
    public class AchievementQuestModel : QuestModel<QuestContentModel>
    {

        public AchievementQuestModel(QuestContentModel model)
            : base(model)
        {
        }
        
        
    }
}
