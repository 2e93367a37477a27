/*
 * Asynchronous message reporting a championship promotion, carrying the current place read from
 * the message.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
    public class ChampionshipPromotionMessageModel : AsynchronousMessage
    {
        public int Place { get; private set; }

        public ChampionshipPromotionMessageModel(Proto.ChampionshipPromotionMessage msg)
        {
            Place = msg.currentPlace;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CHAMPIONSHIP_PROMOTION; } }
    }
}
