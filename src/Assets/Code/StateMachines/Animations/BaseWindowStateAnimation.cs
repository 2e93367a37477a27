/*
 * Narrows the general Run to window states and finishes at once for any other state. A subclass
 * runs its animation in the protected Run; when it completes, the caller's onFinish runs first and
 * then the AfterFinish hook. AfterAllAnimationFinished is a separate hook the processor calls once
 * both sides of a transition are done.
 */
using System;
using Assets.Code.StateMachines.GameStateMachine;

namespace Assets.Code.StateMachines.Animations
{
    public abstract class BaseWindowStateAnimation : BaseStateAnimation
    {
        private WindowState state;

        protected abstract void Run(WindowState windowState, Action onFinish);

        public override void Run(CoreStateMachine.State state, Action onFinish)
        {
            var windowState = state as WindowState;
            if (windowState == null)
            {
                if (onFinish != null) onFinish();
                return;
            }

            // onFinish runs before AfterFinish, so the processor has already removed this
            // animation from its running list when AfterFinish runs.
            Run(windowState, () =>
            {
                if (onFinish != null) onFinish();
                AfterFinish(windowState);
            });
        }

        protected virtual void AfterFinish(WindowState windowState)
        {
        }

        public virtual void AfterAllAnimationFinished(WindowState windowState)
        {
        }
    }
}
