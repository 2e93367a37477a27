/*
 * Switch with BASIC, ON and OFF states, defaulting to BASIC; its parameter class carries a
 * StateSwitchParameter suffix unlike most siblings.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ChampionshipOnly6FishStateSwitch : StateSwitch<ChampionshipOnly6FishStateSwitchParameter, ChampionshipOnly6FishStateSwitch.State>
	{
		public enum State { BASIC, ON, OFF }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ChampionshipOnly6FishStateSwitchParameter : StateParameters<ChampionshipOnly6FishStateSwitch.State>
	{
	}
}
