/*
 * Ties one achievement level's content to the quest model it refers to, and re-raises that quest's
 * updates as its own.
 */
namespace Assets.Code.Model.Quest
{
    using Assets.Code.Model.Content.Quest;
    using System;
    using System.Collections.Generic;

    public class AchievementLevelModel : BaseUpdatableModel
    {
        private AchievementLevelContentModel contentModel;

        public AchievementLevelModel(Dictionary<String, AchievementQuestModel> questModels, AchievementLevelContentModel contentModel)
        {
            this.contentModel = contentModel;
            // The quest must already be in questModels under the content's quest id; otherwise the
            // dictionary indexer throws KeyNotFoundException.
            this.AchievementQuest = questModels[contentModel.Quest.Id];
            // Forwards every quest update as an update of this level.
            this.AchievementQuest.update += this.SignalUpdate;
        }

        #region Properties

        public AchievementQuestModel AchievementQuest { get; private set; }

        public Content.Reward.RewardContentModel Reward
        {
            get
            {
                return this.contentModel.Reward;
            }
        }

        #endregion
    }
}
