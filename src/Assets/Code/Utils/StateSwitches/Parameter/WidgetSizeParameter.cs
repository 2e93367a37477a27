/*
 * Resizes a Widget by blending its width and height from the size captured at BeginApply to the
 * stored target.
 */
using Dallato;

using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class WidgetSizeParameter : LerpableParameter<Widget, Vector2>
    {
        public WidgetSizeParameter(Widget target, Vector2 param)
            : base(target, param)
        {
        }

        public override void BeginApply()
        {
            startParam = new Vector2(target.Width, target.Height);
        }

        public override void LerpApply(float ratio)
        {
            // Width and height blend separately and without a clamp: from 100 to 200 at a ratio of
            // 0.25, the width is 125.
            target.Width = Mathf.LerpUnclamped(startParam.x, param.x, ratio);
            target.Height = Mathf.LerpUnclamped(startParam.y, param.y, ratio);
            // Revalidate runs once, after both dimensions are set, so it sees the whole new size.
            target.Revalidate();
        }

        public override void EndApply()
        {
            target.Width = param.x;
            target.Height = param.y;
            target.Revalidate();
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new WidgetSizeParameter(target, new Vector2(target.Width, target.Height));
        }
    }
}
