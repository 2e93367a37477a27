/*
 * Blends a ColorableContent's color from the color read at BeginApply to the stored color.
 * EndApply sets the exact final color.
 */
using Dallato;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class ColorableContentColorParameter : LerpableParameter<ColorableContent, Color>
    {
        public ColorableContentColorParameter(ColorableContent target, Color param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            // BeginApply must run before LerpApply; otherwise the blend starts from startParam's
            // default, a fully clear black.
            startParam = target.Color;
        }

        public override void LerpApply(float ratio)
        {
            // Unclamped, so ratios outside 0..1 overshoot: at 1.2 the color passes the target by a
            // fifth of the difference.
            target.Color = Color.LerpUnclamped(startParam, param, ratio);
        }

        public override void EndApply()
        {
            target.Color = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new ColorableContentColorParameter(target, target.Color);
        }
    }
}
