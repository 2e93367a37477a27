/*
 * A perk roll that also carries the server's shuffle id. Construction fills the perk through the
 * base Update, which raises an update.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Equipement
{
    public class ShuffledPerkModel : BasePerkModel
    {
        public ShuffledPerkModel(ShuffledPerk msg, ContentModel content)
        {
            ShuffledId = msg.shuffledId;
            Update(content, msg.info);
        }

        public string ShuffledId { get; private set; }
    }
}
