/*
 * Moves the fish toward the player during pull-in. On start it copies tuning values from settings
 * and records the fish's starting point. Each frame, Update places the fish on a straight line
 * according to elapsed time and eases line and reel tension toward their pull-in targets. On
 * arrival the state switches to PullOutState and drops itself from history.
 */
using UnityEngine;
using Assets.Code.Enums;
using Assets.Code;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.MinigameStateMachine
{
	class PullInState : MinigameState
	{
		[SerializeField]
		private float pullInLineTension;
		[SerializeField]
		private float pullInLineTensionChange;
		[SerializeField]
		private float pullInReelTension;
		[SerializeField]
		private float pullInReelTensionChange;
		[SerializeField]
		private float fishSpeed;
		[SerializeField]
		private Vector3 targetPosition;
		[SerializeField]
		private Vector3 startPosition;
		[SerializeField]
		private float distance;
		[SerializeField]
		private float startTime;


		public PullInState() : base(MinigameStateName.PULL_IN)
		{
		}

		protected override void OnCreateState()
		{
			base.OnCreateState();
		}

		protected override void OnStartState()
		{
			base.OnStartState();

			pullInLineTension = Content.Settings.PullInLineTension;
			pullInLineTensionChange = Content.Settings.PullInLineTensionChange;
			pullInReelTension = Content.Settings.PullInReelTension;
			pullInReelTensionChange = Content.Settings.PullInReelTensionChange;
			fishSpeed = Content.Settings.MaxPullInFishSpeed;

			startPosition = minigame.FishPosition;
			targetPosition = new Vector3(0, startPosition.y, -1);
			// Distance is measured once here, so the fish moves at a constant speed over the whole
			// pull.
			distance = Vector3.Distance(targetPosition, minigame.FishPosition);
			startTime = Time.time;

			minigame.Update(MinigameStatus.PULL_IN);
			minigame.Updated();
		}

		protected override void OnResumeState()
		{
			base.OnResumeState();
		}

		protected override void OnPauseState()
		{
			base.OnPauseState();
		}

		protected void Update()
		{
			// Progress is the distance covered divided by the total distance. For example, a
			// distance of 5 and a speed of 2.5 reach 1 after 2 seconds. Vector3.Lerp clamps the
			// value, but PullInProgress receives it raw, so it can pass 1.
			float progress = ((Time.time - startTime) * fishSpeed)/distance;

			minigame.FishPosition = Vector3.Lerp(
				startPosition,
				targetPosition,
				progress
			);
			minigame.PullInProgress = progress;

			// Using change times deltaTime as the blend factor closes a fraction of the remaining
			// gap each frame, so tension approaches its target ever more slowly.
			minigame.LineTension = Mathf.Lerp(minigame.LineTension, pullInLineTension, pullInLineTensionChange * Time.deltaTime);
			minigame.ReelTension = Mathf.Lerp(minigame.ReelTension, pullInReelTension, pullInReelTensionChange * Time.deltaTime);

			minigame.Updated();

			if (progress >= 1)
			{
				ChangeStateAndRemoveMeFromHistory<PullOutState>();
			}
		}
	}
}
