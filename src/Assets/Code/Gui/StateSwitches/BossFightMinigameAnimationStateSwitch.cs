/*
 * Boss fight minigame animation switch with just BASIC and BOSS_FIGHT states, BASIC by default,
 * and a serializable StateParameters class over them.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;


namespace Assets.Code.Gui.StateSwitches
{
	public class BossFightMinigameAnimationStateSwitch : StateSwitch<BossFightMinigameAnimationStateParameter, BossFightMinigameAnimationStateSwitch.State>
	{
		public enum State { BASIC, BOSS_FIGHT }
	
		protected override State DefaultState { get { return State.BASIC; } }
	}

	
	[Serializable]
	public class BossFightMinigameAnimationStateParameter : StateParameters<BossFightMinigameAnimationStateSwitch.State>
	{
	}
}
