/*
 * On start, shows and claims each login reward that is not fully claimed, one at a time, removing
 * the splash screen before each. Once none remain, it replaces itself with the main screen state.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckForClaimableRewardsState : GameState
	{
		protected override void OnStartState()
		{
			base.OnStartState();
			TryClaimNextReward();
		}

		private void TryClaimNextReward()
		{
			var reward = Game.RewardManager.RewardsToClaimAfterLogin.Find(r => !r.FullClaimed);
			if (reward != null)
			{
				Game.SplashScreenManager.RemoveSplashScreen();
				// ShowAndClaim calls this method back, so the list is searched again after each
				// claim until no unclaimed reward is left.
				Game.RewardManager.ShowAndClaim(reward, TryClaimNextReward);
			} else {
				ChangeStateAndRemoveMeFromHistory<MainscreenWindowState>();
			}
		}
	}
}
