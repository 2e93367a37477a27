/*
 * Reports the short name hash of each exited animator state to a listener; SetListener replaces
 * any earlier subscribers.
 */
using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
	public class OnStateExitEventAnimatorBehaviour : StateMachineBehaviour
	{
		public event Action<int> onStateExitEvent;

		public void SetListener(Action<int> listener)
		{
			onStateExitEvent = listener;
		}

		public override void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			base.OnStateExit(animator, stateInfo, layerIndex);
			onStateExitEvent?.Invoke(stateInfo.shortNameHash);
		}
	}
}
