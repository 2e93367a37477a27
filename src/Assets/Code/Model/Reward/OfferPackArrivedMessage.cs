/*
 * Asynchronous message announcing that an offer pack has arrived; it holds the OfferPackModel and
 * always reports the OFFER_PACK_ARRIVED type.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Reward
{
    public class OfferPackArrivedMessage : AsynchronousMessage
    {
        public OfferPackArrivedMessage(OfferPackModel offerPack)
        {
            OfferPack = offerPack;
        }

        public AsynchronousMessageType Type
        {
            get
            {
                return AsynchronousMessageType.OFFER_PACK_ARRIVED;
            }
        }

        public OfferPackModel OfferPack
        {
            get;
            private set;
        }
    }
}
