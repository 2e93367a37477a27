/*
 * Builds achievement and achievement-quest models from content data when the player profile
 * initialises. It then applies each achievement's server state, first from the profile and later
 * from PlayerInfo replies. Claiming goes through SendGeneralRequest, and the reply both releases
 * the queued request entry and passes the created reward to the caller.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;

namespace Assets.Code.Managers
{
    public class AchievementManager : AbstractRequestGameManager
    {
        #region Variables

        private Dictionary<string, AchievementModel> achievements = new Dictionary<string, AchievementModel>();
        private Dictionary<string, AchievementQuestModel> achievementQuests = new Dictionary<string, AchievementQuestModel>();

        #endregion

        #region Getters

        public ICollection<AchievementModel> Achievements { get { return achievements.Values; } }

        #endregion

        #region Public methods

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfoReply, false);
            Game.PlayerManager.initData += InitData;
        }

        /// <summary>
        /// The reply handler first calls OnGeneralReply with reply.result, which hides the throbber
        /// and signals the queued callbacks. It then hands the reward model built by RewardManager
        /// to onOkCallback. The ok and fail actions are both DoNothing.
        /// </summary>
        public void ClaimAchievement(string id, Action<Model.ClaimableRewards.ClaimableRewardModel> onOkCallback)
        {
            SendGeneralRequest<ClaimAchievementRequest, ClaimAchievementReply>(
                new ClaimAchievementRequest { achievementId = id },
                delegate (ClaimAchievementReply reply)
                {
                    OnGeneralReply<ClaimAchievementReply>(reply.result);
                    Dallato.DelegateHelper.Invoke(onOkCallback, Game.RewardManager.Create(reply.reward));
                },
                DoNothing, DoNothing);
        }

        /// <summary>
        /// Uses the dictionary indexer, so an unknown id throws KeyNotFoundException rather than
        /// returning null.
        /// </summary>
        public AchievementQuestModel GetAchievementQuest(string id)
        {
            return achievementQuests[id];
        }

        /// <summary>
        /// An unknown id throws KeyNotFoundException, as in GetAchievementQuest.
        /// </summary>
        public AchievementModel GetAchievement(string id)
        {
            return achievements[id];
        }

        #endregion

        #region Private methods

        private void InitData(MyProfileReply myProfileReply)
        {
            // Each level's quest model is stored by id before its achievement is created. Each
            // AchievementModel receives the whole achievementQuests dictionary as filled so far.
            // The profile's player info is applied only after all models exist.
            foreach (var achievementContent in Content.Achievements)
            {
                for (var i = 0; i < achievementContent.AchievementLevelCount; i++)
                {
                    var achievementQuest = new AchievementQuestModel(achievementContent.GetAchievementLevel(i).Quest);
                    achievementQuests[achievementQuest.Id] = achievementQuest;
                }

                var achievement = new AchievementModel(achievementQuests, achievementContent);
                achievements[achievement.Id] = achievement;
            }

            OnPlayerInfoReply(myProfileReply.playerInfo);
        }

        private void OnPlayerInfoReply(PlayerInfo playerInfoReply)
        {
            UpdateAchievements(playerInfoReply.achievements);
        }

        private void UpdateAchievements(List<Achievement> achievementsProto)
        {
            // Every id in the proto list must already be in achievements from InitData, since the
            // indexer throws for an unknown id.
            achievementsProto.ForEach(achievementProto => achievements[achievementProto.id].Update(achievementProto));
        }

        #endregion
    }
}
