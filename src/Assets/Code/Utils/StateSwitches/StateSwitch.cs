/*
 * Moves a component between the members of an enum, applying per-state parameter entries set up in
 * the inspector. Switch, SwitchImmediately, ForceSwitch and Awake lead to DoSwitch, which records
 * the previous and current state, raises the start event and picks a transition time and curve. It
 * then either applies end values at once or starts a transition that Update advances each frame
 * until EndApply raises the end event. Each switch applies the captured defaults of the state
 * being left together with the entry of the state being entered.
 */
using Assets.Code.CorrectnessCheckers;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches
{
    /// <summary>
    /// ExecuteInEditMode makes Awake and Update run in the editor too, where DoSwitch applies every
    /// state with zero duration.
    /// </summary>
    [ExecuteInEditMode]
    public abstract class StateSwitch<StateParameters, State> : StateSwitch
        where State : struct, IComparable, IFormattable, IConvertible
        where StateParameters : StateParameters<State>, new()
    {
        /// <summary>
        /// Shared by all instances of one closed generic type; SwitchImmediately puts it in place
        /// of the entry's own Options.
        /// </summary>
        private static TransitionOptions immediatelyStateParameters = new TransitionOptions();
        [SerializeField]
        private List<StateParameters> statesParameters = new List<StateParameters>();
        /// <summary>
        /// Filled only by SetupNotAssignedParameters, with one defaults entry per configured state,
        /// and looked up by the state being left.
        /// </summary>
        [SerializeField]
        private List<StateParameters> defaultStatesParameters = new List<StateParameters>();

        protected abstract State DefaultState { get; }

        [SerializeField]
        private State current;
        [SerializeField]
        private State currentFromEditor;

        [SerializeField]
        private float transitionDuration;
        [SerializeField]
        private AnimationCurve transitionDynamic = AnimationCurve.Linear(0f, 0f, 1f, 1f);

        private float currentTransitionDuration;
        private AnimationCurve currentTransitionDynamic;

        /// <summary>
        /// float.MaxValue means no transition has started, which keeps IsChangingState false.
        /// </summary>
        private float changeStateTime = float.MaxValue;

        private State previous;
        /// <summary>
        /// Not serialized, so it is false after each load until a switch runs; this lets Awake
        /// apply DefaultState even when current already equals it.
        /// </summary>
        private bool isInitialized;

        private StateParameters defaultParameters;
        private StateParameters currentNotAssignedParameters;
        private StateParameters currentParameters;

        public void Switch(State state)
        {
            Current = state;
        }

        public void SwitchImmediately(State state)
        {
            DoSwitch(state, StateSwitch<StateParameters, State>.immediatelyStateParameters);
        }

        /// <summary>
        /// Like SwitchImmediately, this skips the equality check in the Current setter, so the
        /// state is reapplied even when it is already current.
        /// </summary>
        public void ForceSwitch(State state)
        {
            DoSwitch(state);
        }

        private void DoSwitch(State state, TransitionOptions forcedParameters = null)
        {
            isInitialized = true;
            previous = current;
            current = state;

            NotifyStateChangeStarted();

            currentFromEditor = state;

            StateParameters stateParameters = statesParameters.Find(p => p.State.Equals(state));

            // With no entry for the state, the last transition time and curve stay in effect, and
            // SwitchImmediately's options are not used.
            if (stateParameters != null)
            {
                TransitionOptions options = forcedParameters ?? stateParameters.Options;
                // An entry's option replaces the component-wide value only when its Override flag
                // is set.
                currentTransitionDuration = options.OverrideTime ? options.TransitionTime : transitionDuration;
                currentTransitionDynamic = options.OverrideDynamic ? options.TransitionDynamic : transitionDynamic;                
            }
            
            UpdateState(Application.isPlaying ? currentTransitionDuration : 0f);            
        }

        protected virtual void Awake ()
        {        
            if (!typeof(State).IsEnum)
            {
                throw new ArgumentException("Type has to be a enum!");
            }

            // Normally false here, so DefaultState is applied. previous then takes the serialized
            // current value, and that state's defaults entry, if any, is applied too.
            if (!isInitialized)
            {
                Current = DefaultState;
            }
        }

        private void UpdateState(float transitionDuration)
        {
            transitionDuration = Math.Max(transitionDuration, 0f);

            // The zero path writes end values and raises the end event without BeginApply or any
            // intermediate LerpApply.
            if (transitionDuration == 0f)
            {
                SetupCurrentParameters();
                EndApply();
                return;
            }

            // Runs while the fields still hold the interrupted transition's parameters, finishing
            // them before SetupCurrentParameters replaces them.
            if (IsChangingState)
            {
                EndApply();
            }

            SetupCurrentParameters();
            LerpApply();
        }

        private StateParameters GetStateParameters(State state)
        {
            return statesParameters.Find(stateParams => stateParams.State.Equals(state));
        }

        private StateParameters GetNotAssignedParameters(State state)
        {
            return defaultStatesParameters.Find(stateParams => stateParams.State.Equals(state));
        }

        public override void SetupNotAssignedParameters()
        {
            // Needed to generate proper defaults.
            Switch(DefaultState);

            // Replaces the list outright, so defaults captured earlier are dropped.
            defaultStatesParameters = new List<StateParameters>();

            foreach (StateParameters thisParams in statesParameters)
            {
                StateParameters newParams = new StateParameters();
                newParams.State = thisParams.State;

                newParams.AddUnique(thisParams.GetDefaultParameters());
                defaultStatesParameters.Add(newParams);
            }
        }

        private void SetupCurrentParameters()
        {
            // Each apply step handles these defaults before the new entry, so where both write one
            // target, the new state's value is written last.
            currentNotAssignedParameters = GetNotAssignedParameters(previous);
            currentParameters = GetStateParameters(current);
        }

        private void BeginApply()
        {
            if (currentNotAssignedParameters != null)
            {
                currentNotAssignedParameters.BeginApply();
            }

            if (currentParameters == null)
            {
                SetupCurrentParameters();
            }
            
            if (currentParameters != null)
            {
                currentParameters.BeginApply();
            }
        }

        private void LerpApply(float ratio)
        {
            float normalizedRatio = currentTransitionDynamic.Evaluate(ratio);

            if (currentNotAssignedParameters != null)
            {
                currentNotAssignedParameters.LerpApply(normalizedRatio);
            }

            if (currentParameters != null)
            {
                currentParameters.LerpApply(normalizedRatio);
            }
        }

        private void EndApply()
        {
            if (currentNotAssignedParameters != null)
            {
                currentNotAssignedParameters.EndApply();
            }

            if (currentParameters != null)
            {
                currentParameters.EndApply();
            }

            NotifyStateChangeEnded();
        }

        private void LerpApply()
        {
            BeginApply();
            changeStateTime = 0f;
        }

        private void Update()
        {
            if (IsChangingState)
            {
                changeStateTime += Time.deltaTime;

                // Example: a duration of 0.5 with frames of 0.2 gives ratios 0.4, 0.8 and 1.2. The
                // last frame evaluates past 1, then EndApply writes the final values, and 0.6 >=
                // 0.5 stops further updates.
                LerpApply(changeStateTime / currentTransitionDuration);

                if (changeStateTime >= currentTransitionDuration)
                {
                    EndApply();
                }
            }
        }

        private bool IsChangingState
        {
            get
            {
                return changeStateTime < currentTransitionDuration;
            }
        }

        public State Current
        {
            get
            {
                return current;
            }
            private set
            {
                // Once initialized, assigning the current value does nothing, so repeated Switch
                // calls with one state raise no events.
                if (!current.Equals(value) || !isInitialized)
                {
                    DoSwitch(value);
                }
            }
        }

        public override List<CorrectionError> CheckCorrectness()
        {
            List<CorrectionError> errors = new List<CorrectionError>();
            foreach (StateParameters param in statesParameters)
            {
                List<CorrectionError> currentErrors = param.CheckCorrectness();

                foreach (CorrectionError error in currentErrors)
                {
                    // Prefixes each error with the entry's name; with no entries the list comes
                    // back empty.
                    error.AddBaseTargets(new string[] { param.Name });
                    errors.Add(error);
                }
            }
            return errors;
        }

        public System.Type GetStateSwitchParameterType()
        {
            // Returns the state enum type, not the parameter class.
            return typeof(State);
        }

        public override string GetStateName()
        {
            return Current.ToString();
        }

        public override bool HasLockit(string lockit)
        {
            return statesParameters.Any(s => s.HasLockit(lockit));
        }
    }

    /// <summary>
    /// Non-generic base that lets code hold, check and listen to any switch without knowing its
    /// enum. The generic class raises both events through the Notify methods.
    /// </summary>
    public abstract class StateSwitch : MonoBehaviour, ICorrectnessChecker
    {
        public event Action stateChangeStarted;
        public event Action stateChangeEnded;

        public abstract void SetupNotAssignedParameters();
        public abstract List<CorrectionError> CheckCorrectness();
        public abstract string GetStateName();

        protected void NotifyStateChangeStarted()
        {
            if (stateChangeStarted != null)
            {
                stateChangeStarted.Invoke();
            }
        }

        protected void NotifyStateChangeEnded()
        {
            if (stateChangeEnded != null)
            {
                stateChangeEnded.Invoke();
            }
        }

        public virtual bool HasLockit(string lockit)
        {
            return false;
        }
    }

}
