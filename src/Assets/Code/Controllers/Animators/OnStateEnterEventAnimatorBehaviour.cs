/*
 * Reports the short name hash of each entered animator state to a listener; SetListener replaces
 * any earlier subscribers.
 */
using System;
using UnityEngine;

namespace Assets.Code.Controllers.Animators
{
	public class OnStateEnterEventAnimatorBehaviour : StateMachineBehaviour
	{
		public event Action<int> onStateEnterEvent;

		public void SetListener(Action<int> listener)
		{
			onStateEnterEvent = listener;
		}

		public override void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
		{
			base.OnStateEnter(animator, stateInfo, layerIndex);
			onStateEnterEvent?.Invoke(stateInfo.shortNameHash);
		}
	}
}
