/*
 * Asynchronous message with no data that only marks the LOGIN_REFUSE_WINDOW type.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
    public class LoginRefuseWindowMessage : AsynchronousMessage
    {
        public LoginRefuseWindowMessage()
        {
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.LOGIN_REFUSE_WINDOW; } }
    }
}
