/*
 * Boss slot switch over five states, including locked, achieved, active and locked-by-gear. It
 * defaults to BASIC and has a serializable parameter class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BossSlotStateSwitch : StateSwitch<BossSlotStateParameter, BossSlotStateSwitch.State>
	{
		public enum State { BASIC, BOSS_LOCKED, BOSS_ACHIEVED, BOSS_ACTIVE, BOSS_LOCKED_BY_GEAR }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BossSlotStateParameter : StateParameters<BossSlotStateSwitch.State>
	{
	}
}
