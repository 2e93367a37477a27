/*
 * Shows a gift-code window. When the receive button supplies rewards, it shows and claims them and
 * closes after the claim callback has run once per reward. Both back buttons are overridden to do
 * nothing.
 */
using System.Collections.Generic;
using Assets.Code.View.Windows;
using Assets.Code.Model.Messages;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class GiftCodeWindowState : WindowState<GiftCodeWindow, GiftCodeMessage> {

		private int cardsToRegister;

		protected override void OnResumeState() {
			base.OnResumeState();
			
			window.receiveButtonClicked += OnReceiveButtonClicked;
		}

		protected override void OnPauseState() {
			base.OnPauseState();
			
			window.receiveButtonClicked -= OnReceiveButtonClicked;
		}

		private void OnReceiveButtonClicked(List<ClaimableRewardModel> receivedRewards) {
			// This counts pending callbacks: with 3 rewards, the state returns on the third call
			// to OnCardRegistered.
			cardsToRegister = receivedRewards.Count;

			Game.RewardManager.ShowAndClaim(receivedRewards, OnCardRegistered);
		}

		public override void OnNativeBackButtonClicked() {
		}

		protected override void OnBackButtonClicked() {
		}

		private void OnCardRegistered() {
			cardsToRegister--;
			if (cardsToRegister == 0) {
				GoBackToPreviousState();
			}
		}
	}
}
