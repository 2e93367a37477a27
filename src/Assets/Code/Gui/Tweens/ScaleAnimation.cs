/*
 * Applies the Tweens list to the picked object one entry at a time. Each ScaleTween's completion
 * calls RunNext, which moves the index forward and reports completion once it passes the end. Each
 * target is blended per axis with the scale read when that step starts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// Animation that executes several <see cref="ScaleTween"/>s after another.
    /// </summary>
    public class ScaleAnimation : TweenAnimation
    {
        /// <summary>
        /// Picks the object to scale, resolved relative to this game object.
        /// </summary>
        public ObjectPicker ObjectToMove;
        public List<ScaleTweenData> Tweens;

        /// <summary>
        /// Starts at -1 in DoRun, so the first RunNext moves it to 0.
        /// </summary>
        private int index;
        private Action onFinish;
        private GameObject objectToScale;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            index = -1;
            this.onFinish = onFinish;
            this.objectToScale = this.ObjectToMove.Pick(this.gameObject);
            this.RunNext();
        }

        private void RunNext()
        {
            index++;
            // An empty list finishes at once.
            if (index >= Tweens.Count)
            {
                if (onFinish != null)
                    onFinish();

                return;
            }

            var tweenData = this.Tweens[index];
            var targetScale = tweenData.TargetScale;
            var currentScale = TweenValue.GetScaleGetter(tweenData.ScaleMode)(objectToScale);
            // AxisFilter blends each axis: with current (1,1,1), target (2,2,2) and filter
            // (1,0,0.5), the result is (2,1,1.5). Because current is read at the start of each
            // step, earlier steps' results carry over.
            var fixedScale = new Vector3(Mathf.Lerp(currentScale.x, targetScale.x, tweenData.AxisFilter.x),
                Mathf.Lerp(currentScale.y, targetScale.y, tweenData.AxisFilter.y),
                Mathf.Lerp(currentScale.z, targetScale.z, tweenData.AxisFilter.z));

            var tweener = new ScaleTween(tweenData.ScaleMode, fixedScale, tweenData.Time, true, tweenData.Dynamic.Evaluate);
            // RunNext is the completion callback, which chains the steps.
            TweenManager.Main.Add(objectToScale, RunNext, tweener);
        }



        [Serializable]
        public class ScaleTweenData
        {
            public Vector3 TargetScale;
            public float Time;
            public TweenScaleMode ScaleMode;
            public AnimationCurve Dynamic = AnimationCurve.Linear(0, 0, 1, 1);
            /// <summary>
            /// The default (1,1,1) uses the full target on every axis.
            /// </summary>
            public Vector3 AxisFilter = Vector3.one;
        }
    }
}
