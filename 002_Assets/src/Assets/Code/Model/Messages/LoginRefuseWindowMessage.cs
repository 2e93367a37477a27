using Assets.Code.Enums;
using Assets.Code.Managers.Results;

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
