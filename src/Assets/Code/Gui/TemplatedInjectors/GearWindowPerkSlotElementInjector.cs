/*
 * Injects a gear window perk slot and implements the setupable interface for a gear perk slot
 * model, which Setup forwards unchanged to the component.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
	using UnityEngine;

	using Assets.Code.Enums;
	using Assets.Code.View.Elements;
	using Assets.Code.Model.Player;

	using ISetupable = global::Dallato.ISetupable<Assets.Code.Model.Player.GearPerkSlotModel>;

	internal class GearWindowPerkSlotElementInjector : TemplatedInjector<GearWindowPerkSlotElement>, ISetupable
	{
		public void Setup(GearPerkSlotModel data)
		{
			Component.Setup(data);
		}
	}
}
