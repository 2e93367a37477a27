/*
 * Shows a championship reward gratification window. A claim from the window, the Space key, or
 * either back button replaces this state with ChampionshipRewardState, removing this state from
 * history and passing on the model given to Setup.
 */
using Assets.Code.Model.Championship;
using Assets.Code.View.Windows;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipGratificationState : WindowState<ChampionshipGratificationWindow>
	{
		private ChampionshipReceivedRewardModel model;

		public void Setup(ChampionshipReceivedRewardModel model)
		{
			this.model = model;
		}
		protected override void OnBackButtonClicked()
		{
			OnClaimed();
		}

		public override void OnNativeBackButtonClicked()
		{
			OnClaimed();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			window.claimed += OnClaimed;

			Game.KeyboardManager.onClicked(KeyCode.Space).Add(OnSpaceClicked);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			window.claimed -= OnClaimed;

			Game.KeyboardManager.onClicked(KeyCode.Space).Remove(OnSpaceClicked);
		}

		private void OnSpaceClicked()
		{
			// Space goes through the window's own claim-click handler, with a null argument, so
			// keyboard and button take the same path.
			window.OnClaimClicked(null);
		}
		private void OnClaimed()
		{
			ChangeStateAndRemoveMeFromHistory<ChampionshipRewardState>().Setup(model);
		}
	}
}
