/*
 * Championship notification switch with only BASIC and ACTIVE states, returning BASIC as its
 * default, and a serializable StateParameters class over the same enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ChampionshipActiveNotificationStateSwitch : StateSwitch<ChampionshipActiveNotificationStateParameter, ChampionshipActiveNotificationStateSwitch.State>
	{
		public enum State { BASIC, ACTIVE }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ChampionshipActiveNotificationStateParameter : StateParameters<ChampionshipActiveNotificationStateSwitch.State>
	{
	}
}
