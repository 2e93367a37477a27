/*
 * Clan member action wall element switch with BASIC, GREEN, RED and GOLD states, BASIC being the
 * default, plus a serializable StateParameters class bound to them.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class ClanMemberActionWallElementStateSwitchStateSwitch : StateSwitch<ClanMemberActionWallElementStateSwitchStateParameter, ClanMemberActionWallElementStateSwitchStateSwitch.State>
	{
		public enum State { BASIC, GREEN, RED, GOLD }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class ClanMemberActionWallElementStateSwitchStateParameter : StateParameters<ClanMemberActionWallElementStateSwitchStateSwitch.State>
	{
	}
}
