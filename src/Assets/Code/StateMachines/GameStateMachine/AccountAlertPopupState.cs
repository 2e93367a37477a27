/*
 * Shows an account alert with the device player's name and level, then closes and raises onYes or
 * onNo according to the button pressed.
 */
using System;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class AccountAlertPopupState : WindowState<AccountAlertPopup, int, string, bool>
    {
		public event Action onYes;
		public event Action onNo;

		protected override void OnStartState()
		{
			base.OnStartState ();
			window.SetupDevicePlayer (Game.PlayerManager.Player.Profile.Name, Game.PlayerManager.Player.Profile.Level);
		}

        protected override void OnResumeState()
        {
            base.OnResumeState();

            // Button handlers are attached only while resumed and detached on pause, so each click
            // reaches this state at most once.
            window.yesButtonClicked += OnYesButtonClicked;
            window.noButtonClicked += OnNoButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.yesButtonClicked -= OnYesButtonClicked;
            window.noButtonClicked -= OnNoButtonClicked;
        }

        private void OnYesButtonClicked()
        {
            // The popup goes back before raising the event, so subscribers run with the previous
            // state already restored, for example when they want to open another state.
            GoBackToPreviousState();

			if (!Equals(onYes, null))
			{
				onYes();
			}
        }

        private void OnNoButtonClicked()
        {
            GoBackToPreviousState();

			if (!Equals(onNo, null))
			{
				onNo();
			}
        }
    }
}
