/*
 * Shows a window for a newly unlocked fishery, built from the message's fishery id and reward.
 * While the state is active, the window's goToNextFishery event switches to that fishery and
 * downloads its assets. Every path ends with the reward being shown and claimed, then a return to
 * the previous state.
 */
using Assets.Code.View.Windows;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class FisheryUnlockedState : AdvancedWindowState<FisheryUnlockedWindow, FisheryUnlockedMessage, FisheryUnlockedWindow.Model> {

		private int boostersOpened = 0;

		/// <summary>
		/// Each reward booster is looked up by id in the player's backpack, so the window shows the
		/// backpack's booster objects.
		/// </summary>
		protected override FisheryUnlockedWindow.Model ConvertStateModelToWindowModel(FisheryUnlockedMessage stateModel) {
			return new FisheryUnlockedWindow.Model() {
				UnlockedFishery = Game.FisheryManager.GetFishery(stateModel.FisheryId),
				RewardBoosters = stateModel.Reward.Boosters.Select(b => Game.PlayerManager.Player.Backpack.GetBooster(b.BoosterInfo.Booster.Id)).ToList(),
			};
		}

		protected override void OnResumeState() {
			base.OnResumeState();
			window.goToNextFishery += OnChooseFishery;
		}

		protected override void OnPauseState() {
			base.OnPauseState();
			window.goToNextFishery -= OnChooseFishery;
		}

		private void OnChooseFishery() {
			// Both callbacks are the close handler, so the reward claim and the return happen
			// whichever one the fishery manager invokes.
			Game.FisheryManager.ChangeFisheryAndDownloadAssets(stateModel.FisheryId, OnCloseButtonClicked, OnCloseButtonClicked);
		}

		protected override void OnCloseButtonClicked() {
			Game.RewardManager.ShowAndClaim(stateModel.Reward, GoBackToPreviousState);
		}

	}

}
