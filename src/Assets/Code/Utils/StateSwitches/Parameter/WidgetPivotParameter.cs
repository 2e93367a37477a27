/*
 * Blends a Widget's pivot from the value captured at BeginApply to the stored target. EndApply
 * sets the exact pivot.
 */
using Dallato;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class WidgetPivotParameter : LerpableParameter<Widget, Vector3>
    {
        public WidgetPivotParameter(Widget target, Vector3 param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            startParam = target.Pivot;
        }

        public override void LerpApply(float ratio)
        {
            // Clamped, unlike the other blends here: ratios outside 0..1 stop at the ends, so 1.5
            // gives the target pivot.
            target.Pivot = Vector3.Lerp(startParam, param, ratio);
        }

        public override void EndApply()
        {
            target.Pivot = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new WidgetPivotParameter(target, target.Pivot);
        }
    }
}
