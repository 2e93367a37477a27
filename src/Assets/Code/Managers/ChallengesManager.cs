/*
 * Polls the server for challenge status and ranking on repeating timers and keeps one shared
 * Status and one shared Ranking model up to date. Status polling begins once the game model is
 * available, and the ranking loop begins when SendRankingRequestTask is called. Each reply updates
 * the shared model, raises an event, and schedules the next request with a delay chosen from
 * Status's interval mode unless Pause has run since that request was sent. Pushed score and reward
 * messages, subscribed on game start, update the same Status or open a reward state. The one-off
 * GetCurrent methods also write into the shared models and hand back those same instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Assets.Code.Managers
{
    public class ChallengesManager : AbstractRequestGameManager
    {
        /// <summary>
        /// The three events start with an empty delegate, so they are raised without a null check
        /// even when nobody has subscribed.
        /// </summary>
        public event Action<ChallengeRankingModel> rankingReply = delegate {};
        public event Action<ClaimableReward> rewardReceived = delegate {};
        public event Action<ChallengeStatusModel> statusReceived = delegate {};

        /// <summary>
        /// Selects which settings value GetUpdateInterval uses as the polling delay.
        /// </summary>
        public enum RequestSendInterval
        {
            NORMAL,
            LIVE
        }

        public ChallengeStatusModel Status { get; private set; }
        public ChallengeRankingModel Ranking { get; private set; }

        private TimerManager.TimerTask statusTask;
        private TimerManager.TimerTask rankingTask;
        private bool statusPaused;
        private bool rankingPaused;

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            Network.ResponseListener<ChallengeGivenRewardMessage>.ResponseAfterPlayerInit
            (OnGivenRewardReceived, Game.PlayerManager, Game.ConnectionManager);

            Network.ResponseListener<ChallengeScoreUpdatedMessage>.ResponseAfterPlayerInit
            (OnScoreUpdatedMessage, Game.PlayerManager, Game.ConnectionManager);
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            // Status and Ranking are created here, so the handlers and GetCurrent methods below
            // expect this to have run before any reply arrives.
            Status = new ChallengeStatusModel(Content.Settings.ChallengeLiveTimeoutSeconds);
            Ranking = new ChallengeRankingModel();
            SendStatusRequestTask();
        }

        [ContextMenu("Pause")]
        public void Pause()
        {
            statusPaused = true;
            rankingPaused = true;
            if (statusTask != null)
            {
                Game.TimerManager.RemoveTask(statusTask.id);
                statusTask = null;
            }
            if (rankingTask != null)
            {
                Game.TimerManager.RemoveTask(rankingTask.id);
                rankingTask = null;
            }
        }

        /// <summary>
        /// Removes any pending status timer before adding a new one, so at most one status request
        /// is scheduled at a time.
        /// </summary>
        void StartStatusRequestTask(float delay)
        {
            if(statusTask != null)
                Game.TimerManager.RemoveTask(statusTask.id);

            statusTask = Game.TimerManager.AddTask(SendStatusRequestTask, delay);
        }

        /// <summary>
        /// Removes any pending ranking timer before adding a new one, for the same reason as the
        /// status timer.
        /// </summary>
        void StartRankingRequestTask(float delay)
        {
            if(rankingTask != null)
                Game.TimerManager.RemoveTask(rankingTask.id);

            rankingTask = Game.TimerManager.AddTask(SendRankingRequestTask, delay);
        }

        public void SendRankingRequestTask()
        {
            // Clears the pause, so the reply to this request schedules the next ranking request.
            rankingPaused = false;
            SendGeneralRequest<ChallengeRankingRequest, ChallengeRankingReply>(new ChallengeRankingRequest(), OnRankingReceivedTask);
                OnGeneralReply<ChallengeRankingReply>();
        }

        public void OnRankingReceivedTask(ChallengeRankingReply reply)
        {
            
            OnRankingReceived(reply);
            // The ranking delay also comes from Status's mode, so the ranking poll rate follows
            // the challenge state.
            if (!rankingPaused)
                StartRankingRequestTask(GetUpdateInterval(Status.GetUpdateIntervalMode()));
        }

        public void SendStatusRequestTask()
        {
            // Clears the pause, so the reply to this request keeps the status loop running.
            statusPaused = false;
            SendGeneralRequest<ChallengeStatusRequest, ChallengeStatusReply>(new ChallengeStatusRequest(), OnStatusReceivedTask);
            OnGeneralReply<ChallengeStatusReply>();
        }

        void OnStatusReceivedTask(ChallengeStatusReply status)
        {
            OnStatusReceived(status);
            if (!statusPaused)
                StartStatusRequestTask(GetUpdateInterval(Status.GetUpdateIntervalMode()));
        }

        private void OnStatusReceived(ChallengeStatusReply status)
        {
            // Status is updated in place, so every listener keeps working with the same model
            // instance.
            Status.Update(status);
            statusReceived(Status);
        }

        public void SendClaimRewardRequest()
        {
            SendGeneralRequest<ChallengeRewardClaimRequest, ChallengeRewardClaimReply>(new ChallengeRewardClaimRequest(), OnRewardClaimReply);
            OnGeneralReply<ChallengeRewardClaimReply>();
        }

        private void OnRewardClaimReply(ChallengeRewardClaimReply claimReply)
        {
        }

        private void OnGivenRewardReceived(ChallengeGivenRewardMessage message)
        {
            // Pushes a state that shows the granted reward, then notifies subscribers with the raw
            // reward from the message.
            Game.GameStateMachine.AddState<ChallengeReceivedRewardState>().Setup(new ChallengeReceivedRewardModel(Game.RewardManager.Create(message.reward)));
            rewardReceived(message.reward);
        }

        /// <summary>
        /// Unlike the polling path, the reply here is applied even while the challenge is
        /// SCHEDULED, and rankingReply is not raised. The callback receives the shared Ranking,
        /// which is left unchanged when the reply has no ranking.
        /// </summary>
        public void GetCurrentRanking(Action<ChallengeRankingModel> onRankingReceived)
        {
            SendGeneralRequest<ChallengeRankingRequest, ChallengeRankingReply>(new ChallengeRankingRequest(), x => { onRankingReceived(ToRankingModel(x.ranking)); });
            OnGeneralReply<ChallengeRankingReply>();
        }

        /// <summary>
        /// The callback receives the shared Status after it is updated; statusReceived is not
        /// raised for this request.
        /// </summary>
        public void GetCurrentStatus(Action<ChallengeStatusModel> onStatusReceived)
        {
            SendGeneralRequest<ChallengeStatusRequest, ChallengeStatusReply>(new ChallengeStatusRequest(), x => { onStatusReceived(ToStatusModel(x)); });
            OnGeneralReply<ChallengeStatusReply>();
        }

        private void OnScoreUpdatedMessage(ChallengeScoreUpdatedMessage message)
        {
            Status.Update(message.score);
            statusReceived(Status);
        }

        ChallengeStatusModel ToStatusModel(ChallengeStatusReply statusProto)
        {
            Status.Update(statusProto);
            return Status;
        }

        ChallengeRankingModel ToRankingModel(ChallengeRanking rankingProto)
        {
            UpdateRanking(rankingProto);
            return Ranking;
        }

        void OnRankingReceived(ChallengeRankingReply reply)
        {
            // While the challenge is SCHEDULED the ranking reply is ignored, but
            // OnRankingReceivedTask still schedules the next poll.
            if (Status.State != ChallengeStatusReply.State.SCHEDULED)
            {
                UpdateRanking(reply.ranking);
                rankingReply(Ranking);
            }
        }

        private void UpdateRanking(ChallengeRanking reply)
        {

            // With no ranking in the reply, Ranking keeps its previous contents and no update is
            // applied.
            if (reply == null)
                return;

            List<ChallengeRankingEntryModel> list = new List<ChallengeRankingEntryModel>();

            ChallengeRankingEntryModel player = null;
            {
                list = reply.ranking.Select(x => new ChallengeRankingEntryModel(x, Content)).ToList();
                // The local player's row is found by matching the profile Id. If the player is not
                // in the returned list, player stays null and no row gets the local setup.
                player = list.FirstOrDefault(x => x.Id == Game.PlayerManager.Player.Profile.Id);

                if (player != null)
                {
                    player.SetupFacebookConnectButton(!Game.PlayerManager.IsConnectedWithFacebook);
                    player.SetupLocal();
                }

                // Every entry gets the reward for its place, which is null past the last
                // rewardable place.
                list.ForEach(x => x.SetupReward(GetRewardPerPlace(x.Place, reply.challengeId)));
            }

            Ranking.Update(list, player, GetPlayerRecordModel(reply.myFish, reply.challengeId), Content.GetChallenge(reply.challengeId));
        }
        
        /// <summary>
        /// Returns null for places beyond the challenge's last rewardable place. For example, with
        /// a last rewardable place of 10, place 3 yields that place's reward and place 11 yields
        /// null.
        /// </summary>
        public Model.Content.Reward.RewardContentModel GetRewardPerPlace(int place, string challengeId)
        {
            var challenge = Content.GetChallenge(challengeId);
            Model.Content.Reward.RewardContentModel reward = null;

            if(challenge.GetLastRewardablePlace() >= place)
                reward = Content.GetChallenge(challengeId).GetRewardForPlace(place).Reward;

            return reward;
        }

        public List<Model.Content.RankingRewardContentModel> GetRewards(string challengeId)
        {
            return Content.GetChallenge(challengeId).GetRewards();
        }

        ChallengeRecordModel GetPlayerRecordModel(ChallengeFish fish, string challengeId)
        {
            ChallengeRecordModel model = null;
            // A reply without the player's own fish gives a null record.
            if (fish != null)
            {
                model = new ChallengeRecordModel(fish.score, Content.GetFishSizeCategory(fish.fishSizeId).StarsCount, fish.id);
            }

            return model;
        }

        float GetUpdateInterval(RequestSendInterval mode)
        {
            // Both enum cases divide a millisecond setting by 1000. For example, a live interval
            // of 5000 gives a delay of 5.
            float time = Content.Settings.ChallengeNormalRequestInterval;

            switch (mode)
            {
                case RequestSendInterval.LIVE:
                    time = Content.Settings.ChallengeLiveRequestInterval/1000f;
                    break;
                case RequestSendInterval.NORMAL:
                    time = Content.Settings.ChallengeNormalRequestInterval/ 1000f;
                    break;
            }
            return time;
        }
    }
}
