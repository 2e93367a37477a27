/*
 * Keeps a stack of game states, each living on its own child GameObject, with the last element of
 * loadedStates as the current state. Adding a state pauses the active top, appends and starts the
 * new one, then runs the transition animation; when it ends, the old state may be destroyed and
 * the new one is resumed. Popping stops and destroys top states and resumes whichever state is
 * then on top. PopAndAddState replaces the top by marking it for destruction before adding, so the
 * destruction happens when the animation finishes.
 */
using Assets.Code.StateMachines.Animations;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.Managers;
using Dallato;

namespace Assets.Code.StateMachines.CoreStateMachine
{
	public class StateMachine : AbstractGameManager
	{
		private delegate T Creator<T>();

		[SerializeField] private StateAnimationProcessor animationProcessor;

		private LinkedList<State> loadedStates = new LinkedList<State> ();
		public virtual T AddState<T>() where  T : State, new()
		{
			return AddState<T> ((previousState, nextState, onFinish) => 
			{
				animationProcessor.Animate (previousState, nextState, false, onFinish);
			});
		}

		public virtual T AddState<T>(string changeStateAnimation) where T : State, new()
		{
			return AddState<T> ((previousState, nextState, onFinish) =>
			{
				animationProcessor.Animate (previousState, nextState, changeStateAnimation, false, onFinish);
			});
		}

		public virtual T AddState<T>(string oldStateAnimation, string newStateAnimation) where T : State, new()
		{
			return AddState<T> ((previousState, nextState, onFinish) => 
			{
				animationProcessor.Animate (previousState, nextState, oldStateAnimation, newStateAnimation, false, onFinish);
			});
		}
			
		/// <summary>
		/// Order matters: the new state is started before the animation and resumed only after it
		/// finishes. Until then the new state is on the stack but not resumed.
		/// </summary>
		private T AddState<T>(System.Action<State,State,System.Action> animate) where T : State, new()
		{
			State previousState = CurrentState;

			T nextState = CreateState<T> ();

            // Only an ACTIVE previous state is logged and paused. A state that is already paused
            // or stopped is left alone.
            if (!Equals(previousState, null) && previousState.StateStatus == State.Status.ACTIVE)
            {
                LogChangeState(previousState, nextState);
                
				previousState.PauseState ();

				previousState.BeforeAnimation (AnimationType.OldStateAnimation);
			}

			loadedStates.AddLast (nextState);
			
			nextState.StartState ();

			BeforeChangeStateAnimation ();

			nextState.BeforeAnimation (AnimationType.NewStateAnimation);

            // With no animation processor the transition completes synchronously inside this call,
            // so a previous state marked to destroy is already stopped when AddState returns.
            if (Equals(animationProcessor, null))
			{
				OnAnimationFinished (previousState, nextState);
			}
			else
			{
				animate (previousState, nextState, () => 
				{
					OnAnimationFinished (previousState, nextState);
				});
			}

			return nextState;
		}

		private void OnAnimationFinished(State previousState, State nextState)
		{
            if (!Equals(previousState, null)) 
			{
				previousState.AfterAnimation (AnimationType.OldStateAnimation);

				// Set by PopAndAddState, so a replaced state is torn down only after the
				// transition has visually finished.
				if(previousState.MarkToDestroy)
				{
					StopState (previousState);
				}
			}

			nextState.AfterAnimation (AnimationType.NewStateAnimation);

			AfterChangeStateAnimation ();

			nextState.ResumeState ();
		}

		public void RemoveLastState()
		{
			State lastState = CurrentState;

			// PopState throws when the stack is empty, so calling this with no states fails before
			// anything is logged.
			PopState ();

			LogChangeState (lastState, CurrentState);

			LoadTopState ();
		}

		public bool HasState<T>() where T : State
		{
			return HasState (p => p is T);
		}

		public bool HasState(Predicate<State> predicate)
		{
			return loadedStates.Any (p => predicate (p));
		}

		public int NumStates
		{
			get
			{
				return loadedStates.Count;
			}
		}

        public Game GameController
        {
            get
            {
                return Game;
            }
        }

		protected virtual void PopState()
		{
			// Each popped state is paused before being stopped and destroyed, so its pause
			// handlers run first, for example unsubscribing from events.
			if(loadedStates.Count > 0)
			{
				State loadedState = loadedStates.Pop ();
				loadedState.PauseState ();
				StopState (loadedState);
			}
			else
			{
				throw new Exception ("No state to remove");
			}
		}

		public void CloseAllPopupStates()
		{
			PopManyStates (s => !s.IsPopupState ());
		}

		public virtual T PopAndAddState<T>() where T : State, new()
		{
			return PopAndAddState<T> (() => AddState<T> ());
		}

		public virtual T PopAndAddState<T>(string changeStateAnimation) where T : State, new()
		{
			return PopAndAddState<T> (() => AddState<T> (changeStateAnimation));
		}

		public virtual T PopAndAddState<T>(string oldStateAnimation, string newStateAnimation)  where T : State, new()
		{
			return PopAndAddState<T>(() => AddState<T> (oldStateAnimation, newStateAnimation));
		}

		/// <summary>
		/// Popups are closed first so the peeked top is the underlying screen. The old state is
		/// removed from the list here, while its destruction waits for the animation callback in
		/// OnAnimationFinished.
		/// </summary>
		private T PopAndAddState<T>(Creator<T> addState) where T : State, new()
		{
			CloseAllPopupStates ();

			State lastState = loadedStates.Peek ();

			lastState.MarkToDestroy = true;

			T newState = addState ();

			loadedStates.Remove (lastState);

			return newState;
		}

		public void PopManyStates(Predicate<State> stopCondition)
		{
			State lastState = CurrentState;

			int numStatesPops = 0;

			// Pops from the top until the top satisfies stopCondition or the stack is empty. The
			// new top is logged and resumed only if at least one state was popped.
			while(loadedStates.Count > 0 && !stopCondition(loadedStates.Last.Value))
			{
				numStatesPops += 1;

				PopState ();
			}

			if(numStatesPops > 0)
			{
				LogChangeState (lastState, CurrentState);

				LoadTopState ();
			}
		}

		[StubEditorProperty(null, true)]
		public State CurrentState
		{
			get
			{
				return loadedStates.Count > 0 ? loadedStates.Last.Value : null;
			}
		}

		protected virtual T CreateState<T>() where T : State, new()
		{
			// Each state gets a new GameObject named after its type, parented to this machine, so
			// destroying that object also removes the state component.
			GameObject newState = new GameObject (typeof (T).Name);
			newState.transform.SetParent (this.gameObject.transform);

			T instance = newState.AddComponent<T> ();
			instance.SetupWithContent (Content);
			instance.StateMachine = this;
			// Content and the back-reference are assigned before CreateState, so the state's
			// creation code can use both.
			instance.CreateState ();

			return instance;
		}

		protected virtual void PopAllStates()
		{
			while (NumStates > 0) 
			{
				PopState ();
			}
		}

		protected virtual string Tag
		{
			get
			{
				return "StateMachine";
			}
		}

		private void LogChangeState(State previousState, State nextState)
		{
			string previousStateName = (previousState != null) ? previousState.Name : "null";
			string nextStateName = (nextState != null) ? nextState.Name : "null";

            Log.Info (this.gameObject, Tag, string.Format ("Change state: {0} -> {1}", previousStateName, nextStateName));
		}
			
		private void StopState(State state)
		{
			state.StopState ();

			state.DestroyState ();

			GameObject.Destroy (state.gameObject);
		}

		private void LoadTopState()
		{
			if (CurrentState != null)
			{
				CurrentState.ResumeState ();
			}
		}

		protected virtual void BeforeChangeStateAnimation()
		{
			
		}

		protected virtual void AfterChangeStateAnimation()
		{

		}
	}
}
