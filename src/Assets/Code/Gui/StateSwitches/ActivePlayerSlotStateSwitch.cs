/*
 * Active player slot switch with BASIC and GREEN_HIGHLIGHT states, BASIC by default, and a
 * serializable parameter class bound to that enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ActivePlayerSlotStateSwitch : StateSwitch<ActivePlayerSlotStateParameter, ActivePlayerSlotStateSwitch.State>
	{
		public enum State { BASIC, GREEN_HIGHLIGHT }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ActivePlayerSlotStateParameter : StateParameters<ActivePlayerSlotStateSwitch.State>
	{
	}
}
