using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class RodoWindowState : WindowState<RodoWindow, bool>
	{
		protected override void OnResumeState()
		{
			base.OnResumeState();
			window.okButtonClicked.Add(OnOkButtonClicked);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
			window.okButtonClicked.Remove(OnOkButtonClicked);
		}

		private void OnOkButtonClicked()
		{
			Game.RodoManager.ClaimRodo(() =>
			{
				if (stateModel)
				{
					ChangeStateAndRemoveMeFromHistory<CheckForClaimableRewardsState>();
				}
				else
				{
					GoBackToPreviousState();
				}
			});
		}

		protected override bool CloseOnNativeBackButtonClicked
		{
			get { return false; }
		}
	}
}
