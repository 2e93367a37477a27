using Assets.Code.Enums;
using Assets.Code.Model;

namespace Assets.Code
{
    public class NewContentMessage : AsynchronousMessage
    {
        public NewContentMessage(bool isReloadForced)
        {
            IsReloadForced = isReloadForced;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.NEW_CONTENT; } }

        public bool IsReloadForced { get; private set; }
    }
}
