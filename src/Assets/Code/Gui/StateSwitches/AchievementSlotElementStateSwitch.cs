/*
 * Achievement slot states BASIC, DONE, CLAIM and IN_PROGRESS, with BASIC returned as the default,
 * and a serializable StateParameters class over the same enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class AchievementSlotElementStateSwitch : StateSwitch<AchievementSlotElementStateParameter, AchievementSlotElementStateSwitch.State>
	{
		public enum State { BASIC, DONE, CLAIM, IN_PROGRESS }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class AchievementSlotElementStateParameter : StateParameters<AchievementSlotElementStateSwitch.State>
	{
	}
}
