/*
 * Turns server reward protos into ClaimableRewardModel objects and plays them to the player part
 * by part, claiming each part on the server. Rewards pushed after login are collected in
 * RewardsToClaimAfterLogin for later display. ShowAndClaim runs a series strictly in order: one
 * reward is shown and claimed until it is fully claimed, and only then does the next one start.
 * Input is blocked from the moment a part's view closes until both the view and the claim reply
 * are done.
 */
using Assets.Code.Managers.Network;
using System.Collections.Generic;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using System.Linq;
using System;
using Assets.Code.StateMachines.GameStateMachine;
using Dallato;

namespace Assets.Code.Managers
{
    public class RewardManager : AbstractGameManager
    {
        public List<ClaimableRewardModel> RewardsToClaimAfterLogin { get; private set; }

        public RewardManager() : base() { }

        public override void OnCreated()
        {
            base.OnCreated();
            // The list is created before the listener is registered so pushed rewards have
            // somewhere to go; later pushes are appended rather than replacing earlier ones.
            RewardsToClaimAfterLogin = new List<ClaimableRewardModel>();
            ResponseListener<AfterLoginClaimableRewards>.ResponseAfterPlayerInit(new System.Action<AfterLoginClaimableRewards>(OnAfterLoginClaimableRewards), Game.PlayerManager, Game.ConnectionManager);
        }

        public ClaimableRewardModel Create(ClaimableReward proto)
        {
            return proto == null ? null : new ClaimableRewardModel(proto, Content, Game.PlayerManager.Player.Backpack);
        }

        public void ShowAndClaim(List<ClaimableRewardModel> rewards, Action onFinish = null)
        {
            ShowAndClaim(rewards.ToArray(), onFinish);
        }

        /// <summary>
        /// Show reward to player by series.
        /// </summary>
        public void ShowAndClaim(ClaimableRewardModel[] rewards, Action onFinish = null)
        {
            int index = 0;
            Action claimNext = null;
            // claimNext is declared first so that the delegate can pass itself as each reward's
            // completion callback, chaining the series. An empty array calls onFinish at once.
            claimNext = delegate
            {
                if (index < rewards.Length)
                    ShowAndClaim(rewards[index++], claimNext);
                else DelegateHelper.Invoke(onFinish);
            };
            claimNext();
        }

        public void ShowAndClaim(ClaimableRewardModel reward, Action onFinish = null)
        {
            if (reward == null || reward.FullClaimed)
                DelegateHelper.Invoke(onFinish);
            else ShowAndClaimNextPart(reward, delegate { ShowAndClaim(reward, onFinish); });
        }

        private void ShowAndClaimNextPart(ClaimableRewardModel reward, Action onFinish)
        {
            // The count of 2 matches the two Decreament calls: one after the claim reply has been
            // applied and one after the part's view has closed. OnRelease then unlocks input and
            // continues.
            Semaphore sem = new Semaphore(2);
            ClaimableRewardPartModel part = reward.GetNextPartToClaim();
            ShowRewardPart(part, delegate
            {
                SendClaimPartRequest(reward, part.Id, part.DraftedLures, sem.Decreament);
            }, delegate
            {
                Dallato.Root.GetInstance().BlockInput();
                sem.Decreament();
            });
            sem.OnRelease(true, delegate
            {
                Dallato.Root.GetInstance().UnlockInput();
                if (onFinish != null)
                    onFinish();
            });
        }

        /// <summary>
        /// Show next part of reward to player.
        /// </summary>
        private void ShowRewardPart(ClaimableRewardPartModel part, Action onSeen, Action onFinished)
        {
            if (part.IsMainPart)
            {
                // The main part has no card view, so the claim is sent and the view counts as
                // finished at once.
                DelegateHelper.Invoke(onSeen);
                DelegateHelper.Invoke(onFinished);
            }
            else
            {
                BoosterCardsState state = Game.GameStateMachine.AddState<BoosterCardsState>();
                state.summary += onSeen;
                state.closed += onFinished;
                // Handlers are attached before Setup, so any event raised during setup still
                // reaches them.
                state.Setup(part);
            }
        }

        private void SendClaimPartRequest(ClaimableRewardModel reward, int partId, List<ClaimRewardSingleDraftLures> draftedLures, Action onFinish)
        {
            var request = new ClaimRewardPartRequest()
            {
                rewardId = reward.Id,
                partId = partId
            };
            request.draftedLures.AddRange(draftedLures);
            Game.ConnectionManager.SendDataAndRegister<ClaimRewardPartRequest, ClaimRewardPartReply>(request,
                delegate (ClaimRewardPartReply reply)
                {
                    // The model is updated before onFinish, so the next pass of ShowAndClaim sees
                    // the claimed part.
                    reward.Update(reply);
                    DelegateHelper.Invoke(onFinish);
                });
        }

        private void OnAfterLoginClaimableRewards(AfterLoginClaimableRewards rewards)
        {
            // A null proto becomes a null entry, since Create returns null for it.
            RewardsToClaimAfterLogin.AddRange(rewards.rewards.Select(r => Create(r)));
        }
    }
}
