/*
 * Keeps a client-side duel booster model in step with the server's player info and schedules a
 * refresh for when the next booster is due. Both the profile reply and later player info responses
 * go through OnPlayerInfo. OnPlayerInfo builds the model on its first call, updates it, then
 * restarts the refresh timer. Claiming sends a request, turns the reply's reward into a model and
 * hands it to the caller's callback.
 */
using System;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Managers.Network;

namespace Assets.Code.Managers
{
	public class DuelBoosterManager : AbstractRequestGameManager
	{
		int refreshTimerId = Timer.UNINITIALIZED_TASK_ID;

		DuelBoosterInfoModel duelBoosterInfoModel;
		public DuelBoosterInfoModel DuelBoosterInfoModel
		{ 
			get
            {
				return duelBoosterInfoModel;	
			}
		}

		/// <summary>
		/// Reads the model, so it needs OnPlayerInfo to have run at least once first.
		/// </summary>
		public bool IsReadyToClaim
		{ 
			get
			{
				return duelBoosterInfoModel.Amount > 0;
			}
		}

		public override void OnGameStarted()
		{   base.OnGameStarted();
			ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(OnPlayerInfo, Game.PlayerManager, Game.ConnectionManager);
			Game.PlayerManager.initData += InitData;
		}

        public void ClaimDuelBooster(Action<ClaimableRewardModel> onOkCb)
		{
	        // Shared by both lambdas: the reply handler sets it and the ok callback reads it, so
	        // it stays null if the ok callback runs before the reply handler.
	        ClaimableRewardModel reward = null;
	        SendGeneralRequest<ClaimDuelBoosterRequest, ClaimDuelBoosterReply>(
				new ClaimDuelBoosterRequest(),
				claimDuelBoosterReply =>
				{
					reward = Game.RewardManager.Create(claimDuelBoosterReply.reward);
					OnGeneralReply<ClaimDuelBoosterReply>(claimDuelBoosterReply.result);
				},
				() => { onOkCb(reward); },
				DoNothing
			);
		}

		void InitData(MyProfileReply myProfileReply)
		{
			OnPlayerInfo(myProfileReply.playerInfo);
		}

		void OnPlayerInfo(PlayerInfo playerInfo)
		{
			// Built once, with the required anchors and the booster from the backpack; later calls
			// only update it.
			if (duelBoosterInfoModel == null)
			{
				duelBoosterInfoModel = new DuelBoosterInfoModel(
					Content.Settings.DuelBoosterRequiredAnchors, 
					Game.PlayerManager.Player.Backpack.GetBooster(Content.Settings.DuelBoosterId)
				);
			}

			duelBoosterInfoModel.Update(playerInfo.duelBoosterInfo);
			RestartRefreshTimer();
		}

		void RestartRefreshTimer()
		{
			// Drops the previously scheduled refresh so repeated player info updates don't stack
			// up refresh requests.
			Timer.RemoveTask(refreshTimerId);

			// A TimeToDeliver of zero or less schedules no new refresh.
			if (duelBoosterInfoModel.TimeToDeliver > 0)
			{
				refreshTimerId = Timer.AddTask(Game.ConnectionManager.SendRefreshRequest, duelBoosterInfoModel.TimeToDeliver, false);
			}
		}
	}
}
