/*
 * Window state for the thanks-for-rating reward, set up with a ClaimableRewardModel. Leaving the
 * state first shows and claims that reward.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Model.Player;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Equipement;
using Assets.Code.View.Windows;


namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ThanksForRateState : WindowState<ThanksForRateWindow, ClaimableRewardModel>
	{
		bool claimed;

		public ThanksForRateState()
		{
		}

		/// <summary>
		/// The claimed flag lets only the first back request through. Later ones return at once, so
		/// the reward is claimed once. The base back navigation is handed to ShowAndClaim as its
		/// callback, so leaving waits on the reward manager.
		/// </summary>
		protected override void GoBackToPreviousState()
		{
			if (claimed == true)
			{
				return;
			}

			claimed = true;
			Game.RewardManager.ShowAndClaim(stateModel, 
			base.GoBackToPreviousState);
		}
	}
}
