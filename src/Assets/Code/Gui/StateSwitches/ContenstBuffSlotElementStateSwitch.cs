/*
 * Contest buff slot switch with BASIC, EQUIPED, NOT_EQUIPED and NOT_HAVING states, defaulting to
 * BASIC, and a serializable StateParameters class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ContenstBuffSlotElementStateSwitch : StateSwitch<ContenstBuffSlotElementStateParameter, ContenstBuffSlotElementStateSwitch.State>
	{
		public enum State { BASIC, EQUIPED, NOT_EQUIPED, NOT_HAVING }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ContenstBuffSlotElementStateParameter : StateParameters<ContenstBuffSlotElementStateSwitch.State>
	{
	}
}
