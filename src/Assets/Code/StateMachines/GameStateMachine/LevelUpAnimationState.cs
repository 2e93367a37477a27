/*
 * Plays the level-up animation window. Once the window is set up, the level's reward is shown and
 * claimed, with window.NotifyRewardClaimed as the callback. Space triggers the window's click
 * handler while the state is active.
 */
using Assets.Code.View.Windows;
using Assets.Code.Model.Player;
using Assets.Code.Model.ClaimableRewards;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class LevelUpAnimationState : WindowState<LevelUpAnimationWindow, LevelUpModel> {

		protected override void OnWindowSetup() {
			base.OnWindowSetup();

			Game.RewardManager.ShowAndClaim(stateModel.Reward, window.NotifyRewardClaimed);
		}

		protected override void OnResumeState() {
			base.OnResumeState();
			Game.KeyboardManager.onClicked(KeyCode.Space).Add(window.OnBlendeClicked);
		}

		protected override void OnPauseState() {
			base.OnPauseState();
			Game.KeyboardManager.onClicked(KeyCode.Space).Remove(window.OnBlendeClicked);
		}

	}

}
