using Assets.Code.Enums;
using Assets.Code.Managers.Results;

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
