/*
 * Championship window fish switch with BASIC, FISH_ACHIEVED and FISH_LOCKED, defaulting to BASIC;
 * its parameter class name drops the State word.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ChampionshipWindowFishLockedStateSwitch : StateSwitch<ChampionshipWindowFishLockedParameter, ChampionshipWindowFishLockedStateSwitch.State>
	{
		public enum State { BASIC, FISH_ACHIEVED, FISH_LOCKED }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ChampionshipWindowFishLockedParameter : StateParameters<ChampionshipWindowFishLockedStateSwitch.State>
	{
	}
}
