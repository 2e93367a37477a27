/*
 * Booster card counter switch with BASIC, COUNTER_HIDDEN and COUNTER_VISIBLE states, BASIC being
 * the default, paired with a serializable StateParameters class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BoosterCardsCounterStateSwitch : StateSwitch<BoosterCardsCounterStateParameter, BoosterCardsCounterStateSwitch.State>
	{
		public enum State { BASIC, COUNTER_HIDDEN, COUNTER_VISIBLE }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BoosterCardsCounterStateParameter : StateParameters<BoosterCardsCounterStateSwitch.State>
	{
	}
}
