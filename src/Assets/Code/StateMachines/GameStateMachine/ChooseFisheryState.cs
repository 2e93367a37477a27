/*
 * Fishery browser that starts on the current fishery and steps forward and back through all
 * fisheries with wraparound. Confirming changes the fishery and downloads its assets, and returns
 * to the previous state only on success. A failure hides the throbber and stays here. The
 * collections button opens the profile's collections tab.
 */
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChooseFisheryState : WindowState<ChooseFisheryWindow, FisheryModel>
	{
		private Counter changeFisheryCounter;

		protected override void OnStartState()
		{
			base.OnStartState();

			Setup(Game.FisheryManager.CurrentFisheryModel);
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			window.chooseFishery += OnChooseFishery;
			window.switchToNextFishery += OnSwitchToNextFishery;
			window.switchToPreviousFishery += OnSwitchToPreviousFishery;
			window.showCollections += OnShowCollections;
		}

		protected override void OnPauseState()
		{
			window.chooseFishery -= OnChooseFishery;
			window.switchToNextFishery -= OnSwitchToNextFishery;
			window.switchToPreviousFishery -= OnSwitchToPreviousFishery;
			window.showCollections -= OnShowCollections;

			base.OnPauseState();
		}

		private void OnChooseFishery()
		{
			ChangeFishery(GoBackToPreviousState);
		}

		private void OnUpgradeEquipment()
		{
		}

		private void ChangeFishery(System.Action onCompleted)
		{
			// Uses the fishery currently shown. The onCompleted callback runs on success, and
			// OnFisheryChangeFailed runs on failure.
			Game.FisheryManager.ChangeFisheryAndDownloadAssets(stateModel.Id, onCompleted, OnFisheryChangeFailed);
		}

		private void StartBossFishing()
		{
		}

		private void OnFisheryChangeFailed()
		{
			Game.WindowManager.HideThrobber();
		}

		private void OnSwitchToNextFishery()
		{
			Setup(GetFishery(Game.FisheryManager.GetFisheryIndex(stateModel) + 1));
		}

		private void OnSwitchToPreviousFishery()
		{
			Setup(GetFishery(Game.FisheryManager.GetFisheryIndex(stateModel) - 1));
		}

		private void OnShowCollections()
		{
			ChangeState<MyProfileState>().ShowCollectionsTab();
		}

		private FisheryModel GetFishery(int index)
		{
			// Adding the count before the modulo keeps a step from the first fishery in range.
			// With 5 fisheries, -1 becomes (-1+5)%5 = 4, and 5 becomes 10%5 = 0.
			return Game.FisheryManager.GetFishery((index + Content.Fisheries.Count)%Content.Fisheries.Count);
		}
	}
}
