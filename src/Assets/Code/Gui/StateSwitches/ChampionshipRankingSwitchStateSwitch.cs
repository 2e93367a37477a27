/*
 * Championship ranking switch between BASIC, HIDDEN and VISIBLE, defaulting to BASIC, paired with
 * a serializable StateParameters class over the same enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ChampionshipRankingSwitchStateSwitch : StateSwitch<ChampionshipRankingSwitchStateParameter, ChampionshipRankingSwitchStateSwitch.State>
	{
		public enum State { BASIC, HIDDEN, VISIBLE }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ChampionshipRankingSwitchStateParameter : StateParameters<ChampionshipRankingSwitchStateSwitch.State>
	{
	}
}
