/*
 * Moves a Widget's local position by blending from the position captured at BeginApply to the
 * stored target.
 */
using Dallato;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class TransformDallatoLocalPositionParameter : LerpableParameter<Widget, Vector3>
    {
        public TransformDallatoLocalPositionParameter(Widget target, Vector3 param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            startParam = target.GetLocalPosition();
        }

        public override void LerpApply(float ratio)
        {
            target.SetLocalPosition(Vector3.LerpUnclamped(startParam, param, ratio));
            // Revalidate follows every position change, both while blending and at the end, so the
            // widget is updated after each step.
            target.Revalidate();
        }

        public override void EndApply()
        {
            // Sets the exact target even if the last lerp ratio fell short of 1.
            target.SetLocalPosition(param);
            target.Revalidate();
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new TransformDallatoLocalPositionParameter(target, target.GetLocalPosition());
        }
    }
}
