/*
 * Base for game states. The name is the runtime class name, and the native back button returns to
 * the previous state only when a subclass turns CloseOnNativeBackButtonClicked on.
 */
using System;
using Assets.Code.StateMachines.CoreStateMachine;

namespace Assets.Code.StateMachines.GameStateMachine {
	public class GameState : State {

		public override string Name { get { return GetType().Name; } }
		protected override string TAG { get { return "GameState"; } }

		public virtual void OnNativeBackButtonClicked() {
			if (CloseOnNativeBackButtonClicked) {
				GoBackToPreviousState();
			}
		}

		protected virtual Boolean CloseOnNativeBackButtonClicked { get { return false; } }
	}

}
