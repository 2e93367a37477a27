/*
 * Buff tooltip switch with BASIC, TOOLTIP_CENTER and TOOLTIP_LEFT states, defaulting to BASIC,
 * plus its serializable StateParameters class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BuffTooltipStateSwitch : StateSwitch<BuffTooltipStateParameter, BuffTooltipStateSwitch.State>
	{
		public enum State { BASIC, TOOLTIP_CENTER, TOOLTIP_LEFT }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BuffTooltipStateParameter : StateParameters<BuffTooltipStateSwitch.State>
	{
	}
}
