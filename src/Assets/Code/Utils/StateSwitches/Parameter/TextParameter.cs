/*
 * Replaces a TextContent's text at once when applied. The snapshot stores the current text so it
 * can be restored later.
 */
using UnityEngine;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class TextParameter : NonLerpableParameter<global::Dallato.TextContent, string>
    {
        public TextParameter(global::Dallato.TextContent target, string param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.Text = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new TextParameter(target, target.Text);
        }
    }
}
