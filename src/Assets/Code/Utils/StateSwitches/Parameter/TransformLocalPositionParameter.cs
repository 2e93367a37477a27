/*
 * Blends a Transform's local position from the value captured at BeginApply to the stored target.
 * EndApply sets the exact target.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class TransformLocalPositionParameter : LerpableParameter<Transform, Vector3>
    {
        public TransformLocalPositionParameter(Transform target, Vector3 param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            startParam = target.localPosition;
        }

        public override void LerpApply(float ratio)
        {
            // Unclamped: with a start of (0,0,0), a target of (10,0,0) and a ratio of 1.1, the
            // result is (11,0,0).
            target.localPosition = Vector3.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply()
        {
            target.localPosition = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new TransformLocalPositionParameter(target, target.localPosition);
        }
    }
}
