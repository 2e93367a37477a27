/*
 * Tracks the player's free reward from server player info, both from the initial profile and from
 * later PlayerInfo messages, creating the model once and then updating it. While the reward waits
 * for delivery, a timer sends a refresh request when the delivery time has passed.
 * ClaimFreeBooster queues the caller's callback and sends a claim; the reply's reward is then
 * passed to the queued callbacks.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;

namespace Assets.Code.Managers
{
    public class FreeRewardManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Callbacks are added by each claim until a reply arrives; all of them then receive the
        /// same reward.
        /// </summary>
        private OrderedDelegate<ClaimableRewardModel> rewardReceivedCallback = new OrderedDelegate<ClaimableRewardModel>();
        /// <summary>
        /// Starts as the uninitialized id, so the first RestartRefreshTimer call removes nothing
        /// real.
        /// </summary>
        private int refreshTimerId = Timer.UNINITIALIZED_TASK_ID;

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfo, false);
            Game.PlayerManager.initData += InitData;
        }

        public FreeRewardModel FreeBooster { get; private set; }

        public bool IsFreeBoosterWaitingForDelivery
        {
            get { return FreeBooster != null && FreeBooster.IsWaitingForDelivery; }
        }

        private void InitData(MyProfileReply myProfileReply)
        {
            OnPlayerInfo(myProfileReply.playerInfo);
        }

        /// <summary>
        /// Only the first info with a free reward chooses the content; later infos update that same
        /// model.
        /// </summary>
        private void OnPlayerInfo(PlayerInfo playerInfo)
        {
            if (playerInfo.freeReward != null)
            {
                if (FreeBooster == null)
                {
                    FreeBooster = new FreeRewardModel(Content.GetFreeReward(playerInfo.freeReward.id));
                }
                FreeBooster.Update(playerInfo.freeReward);
                RestartRefreshTimer();
            }
        }

        public void ClaimFreeBooster(System.Action<ClaimableRewardModel> onOkCallback)
        {
            rewardReceivedCallback.Add(onOkCallback);
            SendGeneralRequest<ClaimFreeRewardRequest, ClaimFreeRewardReply>(new ClaimFreeRewardRequest(), OnClaimFreeRewardReply, DoNothing, DoNothing);
        }

        private void OnClaimFreeRewardReply(ClaimFreeRewardReply claimFreeRewardReply)
        {
            OnGeneralReply<ClaimFreeRewardReply>(claimFreeRewardReply.result);
            rewardReceivedCallback.InvokeAndClear(Game.RewardManager.Create(claimFreeRewardReply.reward));
        }

        /// <summary>
        /// The old task is removed first, so at most one refresh is pending, and none is pending
        /// once the reward is no longer waiting.
        /// </summary>
        private void RestartRefreshTimer()
        {
            Timer.RemoveTask(refreshTimerId);
            if (FreeBooster.IsWaitingForDelivery)
            {
                refreshTimerId = Timer.AddTask(Game.ConnectionManager.SendRefreshRequest, FreeBooster.TimeToDeliver, false);
            }
        }
    }
}
