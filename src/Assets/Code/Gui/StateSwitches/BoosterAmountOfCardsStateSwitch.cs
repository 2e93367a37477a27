/*
 * Booster card amount switch with a BASIC state plus six rarity-named states. BASIC is the
 * default, and a serializable parameter class uses the enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BoosterAmountOfCardsStateSwitch : StateSwitch<BoosterAmountOfCardsStateParameter, BoosterAmountOfCardsStateSwitch.State>
	{
		public enum State { BASIC, COMMON, RARE, EPIC, MYTHICAL, LEGENDARY, SPECIAL }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BoosterAmountOfCardsStateParameter : StateParameters<BoosterAmountOfCardsStateSwitch.State>
	{
	}
}
