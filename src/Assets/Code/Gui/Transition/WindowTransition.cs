/*
 * Base for window transitions: each has an inspector-set IN or OUT type and runs DoTransition,
 * reporting completion through its onFinish callback.
 */
namespace Assets.Code.Gui.Transition
{
	using System;

	using CoreStateMachine = Assets.Code.StateMachines.CoreStateMachine;

	using UnityEngine;

	public abstract class WindowTransition : MonoBehaviour
	{
		[SerializeField] private CoreStateMachine.StateMachineTransitionType type;

		public CoreStateMachine.StateMachineTransitionType Type
		{
			get
			{
				return this.type;
			}
		}
		
		public abstract void DoTransition(Window window, Action onFinish);
	}
}
