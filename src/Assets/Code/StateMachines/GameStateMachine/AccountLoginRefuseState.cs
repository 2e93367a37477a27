/*
 * Window shown when an account login is refused. Its only action opens the profile state on its
 * settings tab.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class AccountLoginRefuseState : WindowState<AccountLoginResufeWindow>
    {
		protected override void OnResumeState ()
		{
			base.OnResumeState ();

			window.goToSettings += OnGoToSettings;
		}

		protected override void OnPauseState ()
		{
			base.OnPauseState ();

			window.goToSettings -= OnGoToSettings;
		}

		private void OnGoToSettings()
		{
			// ChangeState returns the new MyProfileState, so the tab can be selected right after
			// it is created.
			ChangeState<MyProfileState> ().ShowSettingsTab ();
		}
	}
}
