using Assets.Code.Managers.Analytics;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class WaitForAssetsState : GameState {

		protected override void OnResumeState() {
			base.OnResumeState();

			Game.GameStateMachine.OnWaitForAssetsStateStarted();
			Game.SplashScreenManager.RegisterOnLoadingComplete(OnAssetsLoaded);
		}

		private void OnAssetsLoaded() {
			Game.AnalyticsManager.LogStartingEvent(StartingEvent.AssetsLoaded);
			ChangeStateAndRemoveMeFromHistory<CheckForRodoState>();
		}
	}

}
