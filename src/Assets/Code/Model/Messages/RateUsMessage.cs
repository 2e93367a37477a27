/*
 * Turns a protocol rate-us message into an asynchronous message that keeps none of its contents
 * and reports type RATE_US.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
    public class RateUsMessage : AsynchronousMessage
    {
        public RateUsMessage(Proto.RateUsMessage msg)
        {
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.RATE_US; } }
    }
}
