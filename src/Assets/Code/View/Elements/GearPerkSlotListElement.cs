/*
 * Wraps a perk slot in a group frame chosen by perk type, or shows a locked frame when the slot is
 * empty.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Equipement;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerkSlotListElement : SetupableElement<BasePerkModel>
	{
		[SerializeField]
		private GearPerkSlotElement element;
		[SerializeField]
		private PerkGroupStateSwitch groupStateSwitch;

		protected override void OnModelChanged ()
		{
			if (model != null && model.HasPerk) 
			{
				groupStateSwitch.Switch(Convert(model.PerkModel.Type));
				// The inner slot is set up only for a real perk; when the slot is empty it keeps
				// whatever it showed before.
				element.Setup(model);
			} 
			else 
			{
				groupStateSwitch.Switch(PerkGroupStateSwitch.State.LOCKED);
			}
		}

		/// <summary>
		/// Any type other than FISH or IN_CHAMPIONSHIP maps to DUELS.
		/// </summary>
		private static PerkGroupStateSwitch.State Convert(GearPerkType type)
		{
			switch (type) 
			{
			case GearPerkType.FISH:
				return PerkGroupStateSwitch.State.FISH;
				
			case GearPerkType.IN_CHAMPIONSHIP:
				return PerkGroupStateSwitch.State.CHAMPIONSHIP;
				
			default:
				return PerkGroupStateSwitch.State.DUELS;
			}
		}
	}
}
