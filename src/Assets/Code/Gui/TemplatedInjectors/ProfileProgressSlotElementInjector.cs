/*
 * Injects a profile progress slot and implements the setupable interface for a fishery model,
 * which Setup forwards unchanged.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
	using UnityEngine;

	using Assets.Code.Model.Player;

	using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.FisheryModel>;
	using Assets.Code.View.Elements;

	internal class ProfileProgressSlotElementInjector : TemplatedInjector<ProfileProgressSlotElement>, ISetupable {

		public void Setup(FisheryModel model) {
			Component.Setup(model);
		}
	}
}
