/*
 * Sets a TextContent's vertical alignment at once when applied. The snapshot stores the current
 * alignment so it can be put back later.
 */
using Dallato;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class TextVerticalAlignParameter : NonLerpableParameter<TextContent, TextContent.VerticalAlign>
    {
        public TextVerticalAlignParameter(TextContent target, TextContent.VerticalAlign param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.AlignVertical = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new TextVerticalAlignParameter(target, target.AlignVertical);
        }
    }
}
