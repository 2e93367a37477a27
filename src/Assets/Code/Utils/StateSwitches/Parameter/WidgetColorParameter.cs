/*
 * Blends a Widget's color from the color read at BeginApply to the stored target. EndApply sets
 * the exact color.
 */
using Dallato;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class WidgetColorParameter : LerpableParameter<Widget, Color>
    {
        public WidgetColorParameter(Widget target, Color param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            startParam = target.Color;
        }

        public override void LerpApply(float ratio)
        {
            // Unclamped, so ratios outside 0..1 push the color beyond either end of the blend.
            target.Color = Color.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply()
        {
            target.Color = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new WidgetColorParameter(target, target.Color);
        }
    }
}
