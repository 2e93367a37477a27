/*
 * Keeps local story and achievement quest models in step with server data and turns
 * quest-completion messages into events. Player info, whether pushed after player init or
 * delivered with the profile at init, updates each listed quest by id. Quest models are looked up
 * lazily and cached by id: story quests come from the fishery models, achievement quests from the
 * achievement manager. Completion messages mark the quest done. They raise tutorQuestCompleted for
 * tutorial quests, and questCompleted with the created reward for achievements. Claiming or
 * force-finishing a story quest sends a request whose reply reward is handed to the caller.
 */
using Assets.Code.Managers.Network;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using System;
using Dallato;
using Assets.Code.Model.Player;
using System.Linq;
using Assets.Code.Model.Reward;
using DallatoCheck = Dallato;
using Assets.Code.Utils.Logging;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Model.Messages;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;
using Assets.Code.Enums;

namespace Assets.Code.Managers
{
    public class QuestManager : AbstractRequestGameManager
    {
        public OrderedDelegate<CompletedQuestInfo> questCompleted = new OrderedDelegate<CompletedQuestInfo>();

        //Delegate use in GameStateMachine to control tutorial flow.
        public OrderedDelegate<TutorQuestModel> tutorQuestCompleted = new OrderedDelegate<TutorQuestModel>();

        private Dictionary<string, StoryQuestModel> storyQuests = new Dictionary<string, StoryQuestModel>();
        private Dictionary<string, AchievementQuestModel> achievementQuests = new Dictionary<string, AchievementQuestModel>();

        private ICollection<QuestCompletedMessage> messagesBeforeInitialization = new List<QuestCompletedMessage>();

        private bool readyToShowRewards = false;

        public QuestManager() : base() { }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(new System.Action<PlayerInfo>(OnPlayerInfoReply), Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<QuestCompletedMessage>.ResponseAfterPlayerInit(new System.Action<QuestCompletedMessage>(OnQuestCompletedMessage), Game.PlayerManager, Game.ConnectionManager);
            // The profile delivered at init is fed through the same path as a pushed PlayerInfo.
            Game.PlayerManager.initData += InitData;
        }

        public StoryQuestModel GetStoryQuest(string id)
        {
            if (!storyQuests.ContainsKey(id))
            {
                // First throws when no fishery holds the id, so an unknown id is never cached and
                // fails on every call.
                FisheryModel fishery = Game.FisheryManager.FisheryModels.First(
                    delegate (FisheryModel model)
                    {
                        return model.StoryQuests.Any(quest => quest.Id == id);
                    });

                StoryQuestModel storyQuest = fishery.StoryQuests.First(quest => quest.Id == id);
                storyQuests[id] = storyQuest;
            }

            return storyQuests[id];
        }

        public AchievementQuestModel GetAchievementQuest(string id)
        {
            if (!achievementQuests.ContainsKey(id))
            {
                // Whatever the achievement manager returns, null included, is cached and returned
                // on later calls.
                achievementQuests[id] = Game.AchievementManager.GetAchievementQuest(id);
            }
            return achievementQuests[id];
        }

        void InitData(MyProfileReply myProfileReply)
        {
                OnPlayerInfoReply(myProfileReply.playerInfo);
         }

        private void OnPlayerInfoReply(PlayerInfo playerInfoReply)
        {
            OnQuestUpdate(playerInfoReply.storyQuests, playerInfoReply.achievementQuest);
        }

        private void OnQuestCompletedMessage(QuestCompletedMessage questCompletedMessage)
        {
            // Quest types other than achievement and story, tutorial among them, are not marked
            // completed by this switch.
            QuestType questType = ProtoEnumUtils.ToContentModel(questCompletedMessage.questType);
            switch (questType)
            {
                case QuestType.ACHIEVEMENT:
                    GetAchievementQuest(questCompletedMessage.questId).MarkCompleted();
                    break;
                case QuestType.STORY:
                    GetStoryQuest(questCompletedMessage.questId).MarkCompleted();
                    break;
            }

            // Emit tutorial message - use this on the end of tutorial
            if (questType == QuestType.TUTORIAL )
            {
                // Tutorial quests are looked up among the fisheries' story quests, using the
                // message's quest id.
                tutorQuestCompleted.Invoke(GetStoryQuest(questCompletedMessage.questId));
            }

            // The switch above has already cached this achievement, so direct indexing finds it.
            // Story completions raise no questCompleted event.
            if (questType == QuestType.ACHIEVEMENT)
                questCompleted.Invoke(new CompletedAchievementQuestInfo(achievementQuests[questCompletedMessage.questId], 
                    Game.RewardManager.Create(questCompletedMessage.reward)));
        }

        private void OnQuestUpdate(List<Quest> storyQuests, List<Quest> achievementQuests)
        {
            // Ids seen for the first time are resolved and cached. A story id missing from every
            // fishery throws, which stops the remaining updates.
            storyQuests.ForEach(quest => GetStoryQuest(quest.id).Update(quest));
            achievementQuests.ForEach(quest => GetAchievementQuest(quest.id).Update(quest));
        }

        internal void ClaimStoryQuest(Action<ClaimableRewardModel> onHandled)
        {
            SendGeneralRequest<ConfirmStoryQuestRequest, ConfirmStoryQuestReply>(new ConfirmStoryQuestRequest(), delegate (ConfirmStoryQuestReply reply) {
                // The reply's result goes to OnGeneralReply before the callback runs. A reply
                // without a reward reaches onHandled as null, since RewardManager.Create maps null
                // to null.
                OnGeneralReply<ConfirmStoryQuestReply>(reply.result);
                if (onHandled != null)
                    onHandled(Game.RewardManager.Create(reply.reward));
            });
        }

        public void ForceFinishStoryQuest(Action<ClaimableRewardModel> onHandled)
        {
            // Same flow as ClaimStoryQuest, but sends a ForceFinishStoryQuest request; the reply
            // type is shared.
            SendGeneralRequest<ForceFinishStoryQuest, ConfirmStoryQuestReply>(new ForceFinishStoryQuest(), delegate (ConfirmStoryQuestReply reply) {
                OnGeneralReply<ConfirmStoryQuestReply>(reply.result);
                if (onHandled != null)
                    onHandled(Game.RewardManager.Create(reply.reward));
            });
        }
    }
}
