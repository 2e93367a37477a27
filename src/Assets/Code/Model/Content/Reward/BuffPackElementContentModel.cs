/*
 * A pack element for a buff item. It copies only the buff's type, alongside the id, texts and
 * icons that the base constructor takes from the buff.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Buff;

namespace Assets.Code.Model.Content.Reward
{
    public class BuffPackElementContentModel : PackElementContentModel
    {
        public BuffType BuffType { get; private set; }
        public override PackElementType Type { get { return PackElementType.BUFF; } }

        public BuffPackElementContentModel(BuffContentModel buff) : base(buff)
        {
            // Only the type is kept. No reference to the buff model is retained.
            BuffType = buff.Type;
        }
    }
}
