/*
 * Championship window switch over BASIC, ACTIVE, FINISHED, WAITING and UNDEFINED states,
 * defaulting to BASIC, plus a serializable parameter class.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ChampionshipWindowStateSwitch : StateSwitch<ChampionshipWindowStateParameter, ChampionshipWindowStateSwitch.State>
	{
		public enum State { BASIC, ACTIVE, FINISHED, WAITING, UNDEFINED }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ChampionshipWindowStateParameter : StateParameters<ChampionshipWindowStateSwitch.State>
	{
	}
}
