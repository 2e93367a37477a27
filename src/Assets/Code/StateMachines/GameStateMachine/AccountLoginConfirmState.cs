/*
 * Confirmation window for an account login. Either button returns to the previous state and then
 * raises the matching onYes or onNo event.
 */
using Assets.Code.View.Windows;
using System;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class AccountLoginConfirmState : WindowState<AccountLoginConfirmWindow, int, string>
    {
		public event Action onYes;
		public event Action onNo;

		protected override void OnResumeState ()
		{
			base.OnResumeState ();

			window.onYes += OnYes;
			window.onNo += OnNo;
		}

		protected override void OnPauseState ()
		{
			base.OnPauseState ();

			window.onYes -= OnYes;
			window.onNo -= OnNo;
		}

		/// <summary>
		/// Going back first lets subscribers change state from the event without this window still
		/// on top.
		/// </summary>
		private void OnYes()
		{
			GoBackToPreviousState ();

			if (!Equals(onYes, null))
			{
				onYes();
			}
		}

		private void OnNo()
		{
			GoBackToPreviousState ();

			if (!Equals(onNo, null))
			{
				onNo();
			}
		}
	}
}
