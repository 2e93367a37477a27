/*
 * Runs the wait for the player's action. The fish swims from the catch point to its minigame
 * position while line tension eases toward the bite value. A reel tension of zero or more leads to
 * InstantFishingState or FightingState, depending on InstantFishing. Waiting longer than
 * WaitForActionMaxTime records a failed hook-up and finishes.
 */
using UnityEngine;
using Assets.Code.Enums;
using Assets.Code;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
	public class WaitForActionState : MinigameState
	{
		[SerializeField]
		private float fishBiteLineTensionChange;
		[SerializeField]
		private float fishBiteLineTension;
		private float swimTime;
		private float finishTime;
		private Vector3 startPosition;
		private Vector3 targetPosition;

		public WaitForActionState() : base(MinigameStateName.WAIT_FOR_ACTION)
		{
		}

		protected override void OnCreateState()
		{
			base.OnCreateState();

			// These values are read once at creation, so later changes to settings reach this
			// state only if it is created again.
			fishBiteLineTensionChange = Content.Settings.FishBiteLineTensionChange;
			fishBiteLineTension = Content.Settings.FishBiteLineTension;
		}

		protected override void OnStartState()
		{
			base.OnStartState();

			// The catch transform's world position is converted into fish space. The fish is then
			// placed there, and its earlier position becomes the swim target.
			startPosition = Game.Instance.FishManager.FishMinigameController.elements.PointFromWorldToFish(Game.FisheryManager.FisheryAnimationController.FishCatchTransform.position);

			targetPosition = minigame.FishPosition;
			swimTime = 0;
			finishTime = 4;

			targetPosition = minigame.FishPosition;
			minigame.FishPosition = startPosition;

			minigame.Update(MinigameStatus.WAIT_FOR_ACTION);
			minigame.Updated();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();

			Game.FishingManager.RegisterReelTensionChangedListener(OnTensionChanged);
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();

			Game.FishingManager.UnregisterReelTensionChangedListener(OnTensionChanged);
		}

		protected void OnTensionChanged(float value)
		{
			if (value >= 0)
			{
				if (minigame.InstantFishing)
				{
					ChangeStateAndRemoveMeFromHistory<InstantFishingState>();
				}
				else
				{
					ChangeStateAndRemoveMeFromHistory<FightingState>();
				}
			}
		}

		protected override void OnUpdate()
		{
			swimTime += Time.deltaTime;
			// k rises linearly and stops at 1. With finishTime 4, the fish is halfway after 2
			// seconds, while y is held at 0.
			float k = Mathf.Min(1, swimTime / finishTime);
			Vector3 v;
			v.x = Mathf.Lerp(startPosition.x, targetPosition.x, k);
			v.y = 0;
			v.z = Mathf.Lerp(startPosition.z, targetPosition.z, k);
			minigame.FishPosition = v;
			minigame.Updated();

			minigame.LineTension = Mathf.Lerp(minigame.LineTension, fishBiteLineTension, fishBiteLineTensionChange * Time.deltaTime);

			if (minigame.TimeInStatus > minigame.WaitForActionMaxTime)
			{
				minigame.Finished(MinigameResult.FAILURE_FAILED_TO_HOOK_UP);
				Game.FishingManager.RequestFinishFishing();
				StateMachine.PopAndAddState<FinishedState>();
			}
		}
	}
}
