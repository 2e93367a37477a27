/*
 * Championship fish thumbnail switch between BASIC and FISH_CAUGHT, BASIC by default, with a
 * serializable parameter class bound to that enum.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ChampionshipFishThumbnailStateSwitch : StateSwitch<ChampionshipFishThumbnailStateParameter, ChampionshipFishThumbnailStateSwitch.State>
	{
		public enum State { BASIC, FISH_CAUGHT }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ChampionshipFishThumbnailStateParameter : StateParameters<ChampionshipFishThumbnailStateSwitch.State>
	{
	}
}
