/*
 * Defines the show, hide and initial-state contract for tooltip animations and implements it by
 * tweening the tooltip element's local scale toward the visible or invisible size from
 * TooltipOptions. Each call cancels the last tween this instance started, so a Show that
 * interrupts a Hide, or the reverse, starts from the current scale instead of running both. A
 * tweened Hide also deactivates the element when the tween finishes.
 */
using System;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public abstract class TooltipElementAnimation
    {
        public abstract void Show( Action onFinish );
        public abstract void Hide( Action onFinish );
        public abstract void InitInvisible();
    }

    public class TooltipElementSizeAnimation : TooltipElementAnimation
    {
        private TooltipElement element;
        private TooltipOptions options;
        /// <summary>
        /// Id of the last tween added; cancelled before every new show or hide.
        /// </summary>
        private int tweenId;

        public TooltipElementSizeAnimation( TooltipElement tooltipElement, TooltipOptions options )
        {
            this.element = tooltipElement;
            this.options = options;
        }

        /// <summary>
        /// Just init element at start as invisible without running animation
        /// </summary>
        public override void InitInvisible()
        {
            // Uses zero scale whatever InvisibleSize is, and leaves the active state unchanged.
            element.transform.localScale = Vector3.zero;
        }

        public override void Show( Action onFinish )
        {
            // A duration under 0.001 seconds skips tweening: e.g. ShowTime 0 sets VisibleSize at
            // once and runs onFinish before Show returns.
            if (options.SizeAnimation.ShowTime < 0.001f)
            {
                TweenManager.Main.Cancel( tweenId );
                element.transform.localScale = options.SizeAnimation.VisibleSize;
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            TweenManager.Main.Cancel( tweenId );

            // Tweens the local scale toward VisibleSize over ShowTime, with ShowCurve's Evaluate
            // shaping the progress.
            ScaleTween tween = new ScaleTween(
                TweenScaleMode.Local,
                options.SizeAnimation.VisibleSize,
                options.SizeAnimation.ShowTime, true,
                options.SizeAnimation.ShowCurve.Evaluate
                );

            tweenId = TweenManager.Main.
                Add( element, () =>
                {
                    if (onFinish != null)
                    {
                        onFinish();
                    }
                }, tween );
        }

        public override void Hide( Action onFinish )
        {
            if (options.SizeAnimation.HideTime < 0.001f)
            {
                TweenManager.Main.Cancel( tweenId );
                // Unlike the tweened path below, the instant path leaves the element active.
                element.transform.localScale = options.SizeAnimation.InvisibleSize;
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }

            TweenManager.Main.Cancel( tweenId );

            ScaleTween tween = new ScaleTween(
                TweenScaleMode.Local, options.SizeAnimation.InvisibleSize,
                options.SizeAnimation.HideTime, true,
                options.SizeAnimation.HideCurve.Evaluate
                );
            tweenId = TweenManager.Main.Add( element, () =>
            {
                element.gameObject.SetActive( false ); //close element at end of close animation
                if (onFinish != null)
                {
                    onFinish();
                }
            }, tween );
        }
    }
}
