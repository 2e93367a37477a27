/*
 * Moves the picked object through the Tweens list one step at a time. Each step picks its target,
 * keeps current coordinates on filtered-out axes, and hands a PositionTween to TweenManager.Main
 * with RunNext as its completion callback, so steps chain until the list ends and onFinish runs.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

namespace Assets.Code.Gui.Tweens
{
    /// <summary>
    /// Animation capable to setup GameObjec's position in accordance to current position mode
    /// <see cref="TweenPositionMode">
    /// </summary>
    public class PositionAnimation : TweenAnimation
    {
        [Serializable]
        public class PositionTweenData
        {
            public PositionPicker TargetPosition;
            public float Time;
            public TweenPositionMode PositionMode;
            public AnimationCurve Dynamic = AnimationCurve.Linear(0, 0, 1, 1);
            public Vector3 AxisFilter = Vector3.one;
        }

        public ObjectPicker ObjectToMove;
        public List<PositionTweenData> Tweens;

        private int index;
        private Action onFinish;
        private GameObject objectToMove;

        protected override void DoRun(Hashtable parameters, Action onFinish)
        {
            // Starting at -1 lets the first RunNext advance to 0; an empty list finishes at once.
            this.index = -1;
            this.onFinish = onFinish;
            this.objectToMove = this.ObjectToMove.Pick(this.gameObject);
            this.RunNext();
        }

        private void RunNext()
        {
            index++;
            if (index >= Tweens.Count)
            {
                if (onFinish != null)
                    onFinish();
                return;
            }           

            var data = Tweens[index];
            // Sets the shared picker to the step's mode so target and start are read in the same
            // space.
            data.TargetPosition.SetPostionMode(data.PositionMode);
            var targetPos = data.TargetPosition.Pick(this.gameObject);
            var dataInit = TweenValue.GetPositionGetter(data.PositionMode)(objectToMove);
            // AxisFilter is a per-axis Lerp factor clamped to 0..1: from (0,5,0) to (10,10,10)
            // with filter (1,0,0.5) the target is (10,5,5).
            var target = new Vector3(Mathf.Lerp(dataInit.x, targetPos.x, data.AxisFilter.x), Mathf.Lerp(dataInit.y, targetPos.y, data.AxisFilter.y), Mathf.Lerp(dataInit.z, targetPos.z, data.AxisFilter.z));
            var tween = new PositionTween(data.PositionMode, target, data.Time, true, data.Dynamic.Evaluate);
            TweenManager.Main.Add(this.objectToMove, RunNext, tween);
        }

        
    }
}
