/*
 * Tween finished by an Animator state: OnStarted finds the Animator, subscribes to its state-exit
 * behaviours and runs the setup action. DoAction reports done once the state named lastStateName
 * exits, and the handler then unsubscribes.
 */
namespace Assets.Code.Gui.Tweens
{
	using System;

	using Assets.Code.Controllers.Animators;

	using UnityEngine;

	public class AnimatorStateTween : Tween
	{
		private Action<Animator> run;
		private int lastStateHash;
		private Animator animator;
		private bool finished;

		public AnimatorStateTween(Action<Animator> run, string lastStateName)
		{
			this.run = run;
			this.lastStateHash = Animator.StringToHash(lastStateName);
		}

		public static AnimatorStateTween FromBoolParameter(string parameterName, string lastStateName, bool parameterValue = true)
		{
			// For example FromBoolParameter("Open", "Opened") sets Open to true and ends when
			// Opened exits.
			return new AnimatorStateTween( (Animator a) => a.SetBool(parameterName, parameterValue), lastStateName);
		}

		public override void OnStarted()
		{
			this.animator = this.GetComponent<Animator>();
			foreach (var onStateExit in this.animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>())
			{
				onStateExit.onStateExitEvent += OnStateExit;
			}
			run(this.animator);
		}

		public override bool DoAction(float dt)
		{
			return finished;
		}

		private void OnStateExit(int hash)
		{
			if(hash == lastStateHash)
			{
				finished = true;
				foreach (var onStateExit in this.animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>())
				{
					onStateExit.onStateExitEvent -= OnStateExit;
				}
			}
		}
	}
}
