/*
 * Blends a Transform's local scale from the value captured at BeginApply to the stored target.
 * EndApply sets the exact target.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class TransformLocalScaleParameter : LerpableParameter<Transform, Vector3>
    {
        public TransformLocalScaleParameter(Transform target, Vector3 param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            startParam = target.localScale;
        }

        public override void LerpApply(float ratio)
        {
            // Unclamped, so a ratio above 1 overshoots: from 1 toward 2, a ratio of 1.5 gives 2.5.
            target.localScale = Vector3.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply()
        {
            target.localScale = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new TransformLocalScaleParameter(target, target.localScale);
        }
    }
}
