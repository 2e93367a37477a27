/*
 * Lets the player page through the gear of every fishery in content order. The fishery list is
 * built when the state starts, and the first window conversion sets the index from the requested
 * fishery or the current one. The previous and next handlers then move the index within bounds and
 * redraw. Window events and arrow keys are bound on resume and released on pause.
 */
using System;
using System.Collections.Generic;
using Assets.Code.View.Windows;
using Assets.Code.Model.Player;
using UnityEngine;
using Assets.Code.Model.Content;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class GearState : AdvancedWindowState<GearWindow, GearState.Model, GearWindow.Model> {

		private List<FisheryModel> allFisheries;
		/// <summary>
		/// A value of -1 means no fishery has been chosen yet; it is set once, on the first
		/// conversion, and kept across later redraws.
		/// </summary>
		private int currentFisheryIndex = -1;

		protected override GearWindow.Model ConvertStateModelToWindowModel(GearState.Model model) {
			if (currentFisheryIndex == -1) {
				if (model.InitialFishery == null) {
					// The chosen fishery must be in allFisheries; otherwise IndexOf gives -1 and
					// the indexer below throws.
					currentFisheryIndex = allFisheries.IndexOf(Game.FisheryManager.CurrentFisheryModel);
				} else {
					currentFisheryIndex = allFisheries.IndexOf(model.InitialFishery);
				}
			}
			
			return new GearWindow.Model() {
				Fishery = allFisheries[currentFisheryIndex],
				Gear = Game.PlayerManager.Player.Backpack.GetGear(allFisheries[currentFisheryIndex].GearContentModel.Id),
				ElementIndex = currentFisheryIndex,
				ElementCount = allFisheries.Count,
				ShowFullProgressBar = model.ShopFullStatusBar,
			};
		}

		protected override void OnStartState() {
			base.OnStartState();
            MakeFisheryList();
		}

		protected override void OnResumeState() {
			base.OnResumeState();

			window.gearUpgrade += OnGearUpgrade;
			window.previousGear += OnPrevousGear;
			window.nextGear += OnNextGear;
			window.openPerkShuffleWindow += OnOpenPerkShuffleWindow;
			// The panel is locked when the perk popup opens, and resuming after the popup unlocks
			// it again.
			window.UnlockPerkPanel();

		    Game.KeyboardManager.onClicked(KeyCode.LeftArrow).Add(ChangeToPreviousGear);
		    Game.KeyboardManager.onClicked(KeyCode.RightArrow).Add(ChangeToNextGear);
		}

		protected override void OnPauseState() {
			base.OnPauseState();

			window.gearUpgrade -= OnGearUpgrade;
			window.previousGear -= OnPrevousGear;
			window.nextGear -= OnNextGear;
			window.openPerkShuffleWindow -= OnOpenPerkShuffleWindow;

		    Game.KeyboardManager.onClicked(KeyCode.LeftArrow).Remove(ChangeToPreviousGear);
		    Game.KeyboardManager.onClicked(KeyCode.RightArrow).Remove(ChangeToNextGear);
		}

		private void MakeFisheryList() {
			allFisheries = new List<FisheryModel>();
			foreach (FisheryContentModel fisheryContent in Content.Fisheries) {
				allFisheries.Add(Game.FisheryManager.GetFishery(fisheryContent.Id));
			}
		}

		private void OnGearUpgrade() {
			Game.GearManager.UpgradeGearToPremium(Game.FisheryManager.GetFishery(currentFisheryIndex).GearModel.Id, OnGearUpgraded);
		}
		
		/// <summary>
		/// This redraws from the same index, so the window picks up the upgraded gear before the
		/// animation plays.
		/// </summary>
		private void OnGearUpgraded() {
			SetupWindow();
			window.AnimateUpgrade();
		}

		private void OnNextGear() {
			// The index is clamped at the ends: with 5 fisheries, index 4 stays at 4 and no redraw
			// happens.
			if (currentFisheryIndex < allFisheries.Count - 1) {
				currentFisheryIndex++;
				SetupWindow();
			}
		}

		private void OnPrevousGear() {
			if (currentFisheryIndex > 0) {
				currentFisheryIndex--;
				SetupWindow();
			}
		}

		private void OnOpenPerkShuffleWindow(GearPerkSlotModel model) {
			window.LockPerkPanel();
			Game.GameStateMachine.AddState<GearWindowConfirmPopupState>().Setup(model);
		}

	    private void ChangeToPreviousGear() {
		    window.ChangeGear(false);
	    }

	    private void ChangeToNextGear() {
		    window.ChangeGear(true);
	    }

	    public class Model {
			public Boolean ShopFullStatusBar;
			public FisheryModel InitialFishery;
		}

	}

}
