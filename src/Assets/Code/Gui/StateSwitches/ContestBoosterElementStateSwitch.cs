/*
 * Contest booster element switch between BASIC, ACTIVE and NOT_ACTIVE, with BASIC as default, plus
 * a serializable parameter class bound to that enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ContestBoosterElementStateSwitch : StateSwitch<ContestBoosterElementStateParameter, ContestBoosterElementStateSwitch.State>
	{
		public enum State { BASIC, ACTIVE, NOT_ACTIVE }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ContestBoosterElementStateParameter : StateParameters<ContestBoosterElementStateSwitch.State>
	{
	}
}
