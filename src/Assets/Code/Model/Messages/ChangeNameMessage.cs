/*
 * Asynchronous message that carries the name length bounds and default name passed to it, with the
 * CHANGE_NAME type.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model.Messages
{
    public class ChangeNameMessage : AsynchronousMessage
    {
        public int MaxNameLength { get; private set; }

        public int MinNameLength { get; private set; }

        public string DefaultName { get; private set; }

        public ChangeNameMessage(int minNameLength, int maxNameLength, string defaultName)
        {
            MinNameLength = minNameLength;
            MaxNameLength = maxNameLength;
            DefaultName = defaultName;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.CHANGE_NAME; } }
    }
}
