/*
 * Window transition driven by an Animator. DoTransition keeps the callback, listens for the exit
 * of transitionState, starts an optional timeout, and then sets the bool parameters and triggers.
 * Whichever of the state exit, the timeout or an IN/OUT finish call comes first invokes onFinish,
 * and later ones find it cleared.
 */
namespace Assets.Code.Gui.Transition
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using Code.Controllers.Animators;
	using Controllers.Animators;
	using CoreStateMachine = StateMachines.CoreStateMachine;

	using UnityEngine;

	public class AnimatorWindowTransition : WindowTransition
	{
		[Serializable]
		public class BoolParameter
		{
			[SerializeField] public string name;
			[SerializeField] public bool value;
		}

		[SerializeField] private Animator animator;
		[SerializeField] private string transitionState = string.Empty;
		[SerializeField] private float timeOut = -1;
		[SerializeField] private List<string> triggers = new List<string>();
		[SerializeField] private List<BoolParameter> boolParameters = new List<BoolParameter>();

		private Action onFinish = null;
		private Coroutine timeoutRoutine = null;

		public override void DoTransition(Window window, Action onFinish)
		{
			this.onFinish = onFinish;
			RegisterForExitState();
			RegisterForTimeout();
			SetupAnimatorParameters();
		}

		private void RegisterForExitState()
		{
			if (string.IsNullOrEmpty(transitionState))
			{
				return;
			}
			foreach (var onStateExit in animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>())
			{
				// Removing before adding keeps one subscription per behaviour even when
				// DoTransition runs again.
				onStateExit.onStateExitEvent -= OnAnimatorStateExit;
				onStateExit.onStateExitEvent += OnAnimatorStateExit;
			}
		}

		private void RegisterForTimeout()
		{
			// A timeOut of 0 or less, such as the default -1, disables the timeout; a running
			// timer is stopped so a new transition gets a full period.
			if (timeOut > 0)
			{
				if (timeoutRoutine != null)
				{
					StopCoroutine(timeoutRoutine);
				}
				timeoutRoutine = StartCoroutine(DoTimeout());
			}
		}

		private IEnumerator DoTimeout()
		{
			yield return new WaitForSeconds(timeOut);
			NotifyFinished();
		}

		private void SetupAnimatorParameters()
		{
			foreach (var parameter in boolParameters)
			{
				animator.SetBool(parameter.name, parameter.value);
			}

			foreach (var trigger in triggers)
			{
				animator.SetTrigger(trigger);
			}
		}

		private void OnAnimatorStateExit(int hash)
		{
			// Behaviours report state hashes, so the configured name is hashed for the comparison.
			if (hash == Animator.StringToHash(transitionState))
			{
				NotifyFinished();
			}
		}

		public void OnOutTransitionFinished()
		{
			// Finishes only for OUT transitions; the IN variant below does the same for IN.
			if (Type == CoreStateMachine.StateMachineTransitionType.OUT)
			{
				NotifyFinished();
			}
		}

		private void OnInTransitionFinished()
		{
			if (Type == CoreStateMachine.StateMachineTransitionType.IN)
			{
				NotifyFinished();
			}
		}

		private void NotifyFinished()
		{
			if (onFinish != null)
			{
				onFinish();
			}
			onFinish = null;
		}
	}
}
