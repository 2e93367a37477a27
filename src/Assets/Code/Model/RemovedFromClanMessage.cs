/*
 * Asynchronous message telling the player they were removed from a clan; it carries only the clan
 * name and always reports REMOVED_FROM_CLAN.
 */
using Assets.Code.Enums;

namespace Assets.Code.Model
{
    public class RemovedFromClanMessage : AsynchronousMessage
    {
        public RemovedFromClanMessage(string clanName)
        {
            ClanName = clanName;
        }

        public AsynchronousMessageType Type
        {
            get
            {
                return AsynchronousMessageType.REMOVED_FROM_CLAN;
            }
        }

        public string ClanName
        {
            get;
            private set;
        }
    }
}
