/*
 * Runs an Animator-driven transition for a window state and reports when it is done. For any other
 * kind of state it finishes at once. After waiting frameDelay frames it picks the Animator (the
 * serialized one, or else the window's own) and sets every configured trigger and bool parameter
 * on it. It then finishes on whichever comes first: the exit event for transitionState, the
 * timeout, or OnInTransitionFinished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Controllers.Animators;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.StateMachines.Animations
{
    public class AnimatorBaseStateAnimation : BaseStateAnimation
    {
        [Serializable]
        public class BoolParameter
        {
            [SerializeField]
            public string name;

            [SerializeField]
            public bool value;
        }

        [SerializeField]
        // ReSharper disable once InconsistentNaming
        private Animator animator;

        [SerializeField]
        private float timeout;

        [SerializeField]
        private string transitionState = string.Empty;

        [SerializeField]
        private int frameDelay = 2;

        [SerializeField]
        private List<string> triggers = new List<string>();

        [SerializeField]
        private List<BoolParameter> boolParameters = new List<BoolParameter>();

        private event Action inFinished;

        public override void Run(CoreStateMachine.State state, Action onFinish)
        {
            var windowState = state as GameStateMachine.WindowState;
            if (windowState == null)
            {
                if (onFinish != null) onFinish();
                return;
            }

            StartCoroutine(DoRun(windowState, onFinish));
        }

        private IEnumerator DoRun(GameStateMachine.WindowState windowState, Action onFinish)
        {
            // With the default of 2, the animator parameters are set two frames after Run; zero or
            // a negative value skips the wait.
            for (var i = 0; i < frameDelay; i++) yield return null;

            var animator = this.animator != null ? this.animator : windowState.Window.GetComponent<Animator>();

            Action notifyFinish = null;
            Action<int> onStateExit = null;
            // The first call wins: onFinish is nulled before it is invoked, so a later exit event,
            // timeout or inFinished call does nothing. The delegate also removes itself and its
            // exit handler, so it does not fire on a later run.
            notifyFinish = delegate
            {
                if (onFinish != null)
                {
                    // ReSharper disable once DelegateSubtraction
                    inFinished -= notifyFinish;
                    animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>().ForEach(b => b.onStateExitEvent -= onStateExit);
                    var tmp = onFinish;
                    onFinish = null;
                    tmp();
                }
            };
            inFinished += notifyFinish;

            if (!string.IsNullOrEmpty(transitionState))
            {
                // The hash of transitionState is recomputed on every exit event and compared with
                // the exited state's hash; exits from any other state are ignored.
                onStateExit = h => { if (h == Animator.StringToHash(transitionState)) notifyFinish(); };
                animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>()
                    .ForEach(
                        b =>
                            b.onStateExitEvent += onStateExit);
            }

            // With timeout at zero or below there is no fallback, and completion depends only on
            // the exit event or OnInTransitionFinished.
            if (timeout > 0) StartCoroutine(SetupTimeout(notifyFinish));

            // setup trigger
            triggers.ForEach(t => animator.SetTrigger(t));

            // setup bool parameter
            boolParameters.ForEach(b => animator.SetBool(b.name, b.value));
        }

        private IEnumerator SetupTimeout(Action onFinish)
        {
            yield return new WaitForSeconds(timeout);
            onFinish();
        }

        public override void Cancel()
        {
        }

        /// <summary>
        /// Completes every run that is still subscribed to inFinished at the time of the call.
        /// </summary>
        private void OnInTransitionFinished()
        {
            if (inFinished != null) inFinished();
        }
    }
}
