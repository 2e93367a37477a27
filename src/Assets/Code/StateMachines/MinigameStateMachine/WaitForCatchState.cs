/*
 * Each update requires both a loaded fish and at least WaitForCatchTime in this status. An early
 * load therefore still waits out the time before moving to WaitForActionState.
 */
using UnityEngine;
using Assets.Code.Enums;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
	public class WaitForCatchState : MinigameState
	{
		public WaitForCatchState() : base(MinigameStateName.WAIT_FOR_CATCH)
		{
		}

		protected override void OnStartState()
		{
			minigame.Update(MinigameStatus.WAIT_FOR_CATCH);
		
			base.OnStartState();
		}

		protected override void OnUpdate()
		{
			if(minigame.FishLoaded && minigame.TimeInStatus >= minigame.WaitForCatchTime )
			{
				StateMachine.PopAndAddState<WaitForActionState>();
			}
		}
	}
}
