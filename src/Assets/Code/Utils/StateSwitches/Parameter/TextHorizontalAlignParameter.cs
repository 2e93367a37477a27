/*
 * Sets a TextContent's horizontal alignment at once when applied. The snapshot stores the current
 * alignment so it can be put back later.
 */
using Dallato;

namespace Assets.Code.Utils.StateSwitches.Parameter
{
    [System.Serializable]
    public class TextHorizontalAlignParameter : NonLerpableParameter<TextContent, TextContent.HorizontalAlign>
    {
        public TextHorizontalAlignParameter(TextContent target, TextContent.HorizontalAlign param)
            : base(target, param)
        {
        }

        public override void EndApply()
        {
            target.AlignHorizontal = param;
        }

        public override InStateParameter GetBaseCurrentValueCopy()
        {
            return new TextHorizontalAlignParameter(target, target.AlignHorizontal);
        }
    }
}
