/*
 * Battle booster slot switch over five states, from waiting for a booster to waiting for an
 * animation, defaulting to BASIC, with its serializable parameter class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BattleBoosterSlotStateSwitch : StateSwitch<BattleBoosterSlotStateParameter, BattleBoosterSlotStateSwitch.State>
	{
		public enum State { BASIC, WAITING_FOR_BOOSTER, BOOSTER_ARRIVED, OPEN_NOW, WAITING_FOR_ANIMATION }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BattleBoosterSlotStateParameter : StateParameters<BattleBoosterSlotStateSwitch.State>
	{
	}
}
