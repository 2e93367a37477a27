/*
 * Booster location name switch between BASIC, VISIBLE and HIDDEN, defaulting to BASIC, plus a
 * serializable parameter class bound to that enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BoosterLocationNameStateSwitch : StateSwitch<BoosterLocationNameStateParameter, BoosterLocationNameStateSwitch.State>
	{
		public enum State { BASIC, VISIBLE, HIDDEN }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BoosterLocationNameStateParameter : StateParameters<BoosterLocationNameStateSwitch.State>
	{
	}
}
