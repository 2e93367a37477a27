/*
 * Runs one tween, from the subclass's CreateTween, through the main TweenManager, which calls
 * onFinish when it is done; Cancel stops that tween through the stored id.
 */
using System;
using Assets.Code.Gui;

namespace Assets.Code.StateMachines.Animations
{
    public abstract class SingleTweenBaseStateAnimation : BaseWindowStateAnimation
    {
        private int tweenId;

        protected override void Run(
            GameStateMachine.WindowState windowState,
            Action onFinish)
        {
            // Only the latest id is kept, so if Run is called again before the first tween ends,
            // Cancel can only stop the newer tween.
            tweenId = TweenManager.Main.Add(windowState.Window, onFinish, new[] {CreateTween(windowState.Window)});
        }

        public override void Cancel()
        {
            TweenManager.Main.Cancel(tweenId);
        }

        protected abstract Tween CreateTween(Window window);
    }
}
