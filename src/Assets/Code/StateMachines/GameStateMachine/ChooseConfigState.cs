/*
 * Startup state that lists the config names together with the native auth id. When a config is
 * chosen, it passes the name and the window's forced-auth value to the config manager, then
 * replaces itself with the server connect state. The splash screen is hidden while the window is
 * open and shown again on stop. The status bar setup is empty, and the native back button does not
 * close this state.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseConfigState : WindowState<ChooseConfigWindow, string[], string>
	{
		private void Close()
		{
			ChangeStateAndRemoveMeFromHistory<StartGameConnectToServerState>();
		}

		private void OnConfigChoosen(string configName)
		{
			Game.ConfigManager.ConfigChosen(configName, window.ForcedAuth);
			Close();
		}

		protected override void OnStartState()
		{
			base.OnStartState();

			Setup(Game.ConfigManager.ConfigNames, Game.NativeManager.GetAuthId());
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			Game.SplashScreenManager.HideSplashScreen();
			window.configChoosen += OnConfigChoosen;
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			window.configChoosen -= OnConfigChoosen;
		}

		protected override void OnStopState()
		{
			base.OnStopState();

			Game.SplashScreenManager.ShowSplashScreen();
		}

		protected override void SetupStatusBar()
		{
		}

		protected override bool CloseOnNativeBackButtonClicked
		{
			get { return false; }
		}
	}

}
