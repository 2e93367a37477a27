/*
 * Popup for re-rolling one gear perk slot. The window gets the slot plus 30 randomly generated
 * perks for display. Shuffle asks the gear manager to roll, starts the lottery animation through
 * the window and finishes it with the rolled perks. Confirm passes the chosen perk to the gear
 * manager and cancel passes null, and both then close the popup.
 */
using System.Collections.Generic;
using Assets.Code.View.Windows;
using Assets.Code.Model.Player;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Content.Item.Gear;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class GearWindowConfirmPopupState : AdvancedWindowState<GearWindowConfirmPopup, GearPerkSlotModel, GearWindowConfirmPopup.Model> {

		private static readonly int RANDOM_MODEL_COUNT = 30;

		protected override GearWindowConfirmPopup.Model ConvertStateModelToWindowModel(GearPerkSlotModel stateModel) {
			return new GearWindowConfirmPopup.Model() {
				SlotModel = stateModel,
				OtherSlots = RandomPerks(stateModel),
			};
		}

		protected override void OnResumeState() {
			base.OnResumeState();
			window.confirm += OnConfirm;
			window.cancel += OnCancel;
			window.shuffle += OnShuffle;
		}

		protected override void OnPauseState() {
			base.OnPauseState();
			window.confirm -= OnConfirm;
			window.cancel -= OnCancel;
			window.shuffle -= OnShuffle;
		}

	    /// <summary>
	    /// The native back button does not close this popup, so it stays open until confirm or
	    /// cancel.
	    /// </summary>
	    protected override bool CloseOnNativeBackButtonClicked { get { return false; } }

		private void OnConfirm(ShuffledPerkModel perkModel) {
			Game.GearManager.ConfirmPerk(perkModel);
			GoBackToPreviousState();
		}

		private void OnCancel() {
			Game.GearManager.ConfirmPerk(null);
			GoBackToPreviousState();
		}

		private void OnShuffle(GearShuffleContentModel model) {
			// window.StartLotteryAnimation is passed as a callback for the gear manager to call,
			// and OnPerkShuffle receives the rolled perks.
			Game.GearManager.ShufflePerk(stateModel, model, window.StartLotteryAnimation, OnPerkShuffle);
			
		}

		private void OnPerkShuffle(IList<ShuffledPerkModel> shuffledPerks) {
			window.FinishLotteryAnimation(shuffledPerks);
		}

		private List<BasePerkModel> RandomPerks(GearPerkSlotModel slotModel) {
			List<BasePerkModel> randomPerks = new List<BasePerkModel>(RANDOM_MODEL_COUNT);
			for (int i = 0; i < RANDOM_MODEL_COUNT; i++) {
				randomPerks.Add(BasePerkModel.Random(slotModel, slotModel.ContentItem.Upgrade.RandomPerk()));
			}
			return randomPerks;
		}

	}

}
