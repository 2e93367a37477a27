/*
 * BASIC takes value 0 and the rest are set explicitly, so ACTIVE is 1, AWAITING 2 and CLAIM 3,
 * whatever their declared order.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ClanBoosterStatesStateSwitch : StateSwitch<ClanBoosterStatesStateParameter, ClanBoosterStatesStateSwitch.State>
	{
		public enum State { BASIC, AWAITING = 2, ACTIVE = 1, CLAIM = 3 }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ClanBoosterStatesStateParameter : StateParameters<ClanBoosterStatesStateSwitch.State>
	{
	}
}
