/*
 * Drives the card upgrade window for a lure model. The close button runs the base class's back
 * handling, not this class's override, and then raises closed; the back button goes to the
 * window's native-back handler.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CardUpgradeWindowState : WindowState<CardUpgradeWindow, LureModel>
    {
		public event System.Action closed;

		protected override void OnCloseButtonClicked()
		{
			// The subscriber list is captured before the base handler runs, so handlers removed
			// during it are still called.
			var closed = this.closed;

			base.OnBackButtonClicked();

			if (closed != null)
			{
				closed();
			}
		}

		protected override void OnBackButtonClicked()
		{
			window.OnNativeBackClicked();
		}
	}
}
