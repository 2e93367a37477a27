/*
 * Defines the asynchronous message shown when a quest is completed, carrying the claimable reward
 * through RewardMessageModel. The non-generic base fixes the message type to COMPLETED_QUEST and
 * leaves the title and quest type to subclasses. The generic layer keeps the completed quest and
 * answers QuestType from it, so concrete subclasses only need to supply the title.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Reward;

namespace Assets.Code.Model.Quest
{
    public abstract class CompletedQuestInfo<T> : CompletedQuestInfo where T : QuestModel
    {
        protected T questModel;

        public CompletedQuestInfo(T questModel, ClaimableRewardModel reward) : base(reward)
        {
            this.questModel = questModel;
        }

        public override QuestType QuestType
        {
            get
            {
                return questModel.Type;
            }
        }
    }

    public abstract class CompletedQuestInfo : RewardMessageModel
    {
        public CompletedQuestInfo(ClaimableRewardModel reward) : base(reward)
        {
          
        }

        public override AsynchronousMessageType Type
        {
            get
            {
                return AsynchronousMessageType.COMPLETED_QUEST;
            }
        }

        public abstract string TitleTranslation
        {
            get;
        }

        public abstract QuestType QuestType
        {
            get;
        }

        
    }

}
