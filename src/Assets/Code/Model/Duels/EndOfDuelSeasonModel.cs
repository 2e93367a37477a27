/*
 * Carries a player's end-of-season duel results, copied from the server message. It reports itself
 * as an END_DUEL_SEASON asynchronous message.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    public class EndOfDuelSeasonModel : AsynchronousMessage
    {
        public EndOfDuelSeasonModel (EndOfDuelSeasonMessage msg)
        {
            Place = msg.place;
            BaseLegendaryTrophies = msg.baseLegendaryTrophies;
            FinalLegendaryTrophies = msg.finalLegendaryTrophies;
            BaseTrophies = msg.baseTrophies;
            FinalTrophies = msg.finalTrophies;
        }

        public int Place { get; private set; }
        public int BaseLegendaryTrophies { get; private set; }
        public int FinalLegendaryTrophies { get; private set; }
        public int BaseTrophies { get; private set; }
        public int FinalTrophies { get; private set; }
        public AsynchronousMessageType Type
        {
            get { return AsynchronousMessageType.END_DUEL_SEASON; }
        }
    }
}
