/*
 * Adds animated transitions between models on top of SetupableElement, controlled by mode. The
 * first Setup, and every Setup in AutomaticUpdate, applies the model at once. AutomaticAnimate
 * starts the subclass animation right away, while ForcedAnimate only stores the model until
 * ReleaseAnimation or a mode change starts it. When the subclass calls the finish callback, the
 * stored model is applied through base.Setup and the pending model is cleared.
 */
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public abstract class AnimatedElement<T> : SetupableElement<T> where T : class
    {
        [SerializeField] AnimatedUpdatableElementMode mode;

        private bool isInitialized;
        private T modelToAnimate;
        /// <summary>
        /// Ensures the subclass's StopAnimation is called only while an animation is running.
        /// </summary>
        private bool isDuringAnimation;

        protected abstract void StopAnimation();

        protected abstract void StartAnimation(T model, Action onFinish);

        public override void Setup(T model)
        {
            if (mode == AnimatedUpdatableElementMode.AutomaticUpdate || !isInitialized)
            {
                isInitialized = true;
                // Dropping any pending model keeps a later ReleaseAnimation from replaying an
                // outdated one.
                modelToAnimate = null;
                base.Setup(model);
            }
            else if (mode == AnimatedUpdatableElementMode.AutomaticAnimate)
            {
                DoStopAnimation();
                DoStartAnimation(model);
            }
            else if (mode == AnimatedUpdatableElementMode.ForcedAnimate)
            {
                DoStopAnimation();
                modelToAnimate = model;
            }
        }

        public void SetupMode(AnimatedUpdatableElementMode mode)
        {
            if (this.mode == mode)
            {
                return;
            }

            this.mode = mode;
            // A change of mode applies a pending model: at once for AutomaticUpdate and animated
            // for AutomaticAnimate, while a change to ForcedAnimate leaves it waiting.
            if (mode == AnimatedUpdatableElementMode.AutomaticUpdate && modelToAnimate != null)
            {
                DoStopAnimation();
                Setup(modelToAnimate);
            }
            else if (mode == AnimatedUpdatableElementMode.AutomaticAnimate && modelToAnimate != null)
            {
                DoStopAnimation();
                DoStartAnimation(modelToAnimate);
            }
        }

        public void ReleaseAnimation()
        {
            if (modelToAnimate != null)
            {
                DoStopAnimation();
                DoStartAnimation(modelToAnimate);
            }
        }

        private void DoStartAnimation(T model)
        {
            isDuringAnimation = true;
            modelToAnimate = model;
            StartAnimation(model, OnAnimationFinished);
        }

        private void DoStopAnimation()
        {
            if (isDuringAnimation)
            {
                isDuringAnimation = false;
                StopAnimation();
            }
        }

        private void OnAnimationFinished()
        {
            // The subclass is told to stop before the model is applied, so the frame-by-frame
            // animation ends before the final state is drawn.
            DoStopAnimation();
            var model = modelToAnimate;
            isDuringAnimation = false;
            modelToAnimate = null;
            base.Setup(model);
        }
    }
}
