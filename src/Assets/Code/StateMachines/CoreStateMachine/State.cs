/*
 * Base component for a state in the state machine. Internal lifecycle wrappers called from
 * StateMachine forward to protected virtual hooks, and the base hooks update StateStatus. The
 * statuses run INVALID at construction, CREATED on create or stop, INACTIVE on start, pause or
 * restart, ACTIVE on resume, and DESTROYED on destroy. Navigation helpers forward to the owning
 * StateMachine. The animation hooks let a subclass name and supply its own transition animations;
 * by default it has none.
 */
using Assets.Code.Model.Content;
using Assets.Code.StateMachines.Animations;
using UnityEngine;

namespace Assets.Code.StateMachines.CoreStateMachine
{
    public abstract class State : MonoBehaviour
    {
        public enum Status
        {
            INVALID = 0,
            CREATED = 1,
            ACTIVE = 2,
            INACTIVE = 3,
            DESTROYED = 4
        }

        private ContentModel content;

        public State()
        {
            StateStatus = Status.INVALID;
        }

        public abstract string Name { get; }

        public Status StateStatus { get; private set; }

        /// <summary>
        /// Must be assigned before Game, GoBackToPreviousState or any ChangeState helper is used,
        /// since they all dereference it.
        /// </summary>
        internal virtual StateMachine StateMachine { get; set; }

        protected virtual string TAG
        {
            get { return "TAG"; }
        }

        public bool MarkToDestroy { get; set; }

        public Game Game
        {
            get { return StateMachine.GameController; }
        }

        protected ContentModel Content
        {
            get { return content; }
        }

        /// <summary>
        /// Set by the animation processor when the old window must stay on top during a transition,
        /// and cleared when the next transition starts.
        /// </summary>
        public virtual bool IsForcedToBeOnTopDuringStateAnimation { get; set; }

        public void SetupWithContent(ContentModel content)
        {
            this.content = content;
        }

        internal void CreateState()
        {
            OnCreateState();
        }

        internal void StartState()
        {
            OnStartState();
        }

        internal void ResumeState()
        {
            OnResumeState();
        }

        internal void PauseState()
        {
            OnPauseState();
        }

        internal void StopState()
        {
            OnStopState();
        }

        internal void RestartState()
        {
            OnRestartState();
        }

        internal void DestroyState()
        {
            OnDestroyState();
        }

        /// <summary>
        /// Overrides should call the base hook, or StateStatus no longer follows the lifecycle.
        /// </summary>
        protected virtual void OnCreateState()
        {
            StateStatus = Status.CREATED;
        }

        protected virtual void OnStartState()
        {
            StateStatus = Status.INACTIVE;
        }

        protected virtual void OnResumeState()
        {
            StateStatus = Status.ACTIVE;
        }

        protected virtual void OnPauseState()
        {
            StateStatus = Status.INACTIVE;
        }

        protected virtual void OnStopState()
        {
            StateStatus = Status.CREATED;
        }

        protected virtual void OnRestartState()
        {
            StateStatus = Status.INACTIVE;
        }

        protected virtual void OnDestroyState()
        {
            StateStatus = Status.DESTROYED;
        }

        protected virtual void GoBackToPreviousState()
        {
            StateMachine.RemoveLastState();
        }

        protected virtual T ChangeState<T>() where T : State, new()
        {
            return StateMachine.AddState<T>();
        }

        /// <summary>
        /// The string arguments are passed through to StateMachine unchanged.
        /// </summary>
        protected virtual T ChangeState<T>(string chaneAnimation) where T : State, new()
        {
            return StateMachine.AddState<T>(chaneAnimation);
        }

        protected virtual T ChangeState<T>(string oldStateAnimation, string newStateAnimation) where T : State, new()
        {
            return StateMachine.AddState<T>(oldStateAnimation, newStateAnimation);
        }

        protected virtual T ChangeStateAndRemoveMeFromHistory<T>() where T : State, new()
        {
            return StateMachine.PopAndAddState<T>();
        }

        protected virtual T ChangeStateAndRemoveMeFromHistory<T>(string changeStateAnimation) where T : State, new()
        {
            return StateMachine.PopAndAddState<T>(changeStateAnimation);
        }

        protected virtual T ChangeStateAndRemoveMeFromHistory<T>(string oldStateAnimation, string newStateAnimation)
            where T : State, new()
        {
            return StateMachine.PopAndAddState<T>(oldStateAnimation, newStateAnimation);
        }

        /// <summary>
        /// The animation processor asks for this when no explicit animation name is given for this
        /// state's side of a transition.
        /// </summary>
        public virtual string GetDefaultAnimation(AnimationType animationType)
        {
            return string.Empty;
        }

        /// <summary>
        /// The processor looks here before the global pool; returning null lets a pool animation
        /// with the same name be used.
        /// </summary>
        public virtual BaseStateAnimation GetAnimation(string name)
        {
            return null;
        }

        public virtual void BeforeAnimation(AnimationType type)
        {
        }

        public virtual void AfterAnimation(AnimationType type)
        {
        }

        public virtual bool IsPopupState()
        {
            return false;
        }
    }
}
