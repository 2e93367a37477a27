/*
 * Shows a perk-type icon together with a count, for a group of perks of one type.
 */
using Assets.Code.Enums;
using Assets.Code.Gui.StateSwitches;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
	public class GearPerkIconCounterElement : MonoBehaviour
	{
		[SerializeField]
		private GearPerkIconStateSwitch iconStateSwitch;
		[SerializeField]
		private PerkFishIconStateSwitch fishStateSwitch;
		[SerializeField]
		private TextContent amountText;

		public void Setup(GearPerkType type, int amount)
		{
			// Always the perk icon, never the fish image, because the counter stands for several
			// perks.
			fishStateSwitch.Switch(PerkFishIconStateSwitch.State.PERK_ICON);

			// Types other than these three leave the icon state unchanged.
			switch (type)
			{
				case GearPerkType.FISH:
					iconStateSwitch.Switch(GearPerkIconStateSwitch.State.FISH_COMMON);
					break;
				case GearPerkType.IN_CHAMPIONSHIP:
					iconStateSwitch.Switch(GearPerkIconStateSwitch.State.CHAMPIONSHIP);
					break;
				case GearPerkType.IN_DUEL:
					iconStateSwitch.Switch(GearPerkIconStateSwitch.State.DUEL);
					break;
			}

			amountText.Text = amount.ToString ();
		}
	}
}
