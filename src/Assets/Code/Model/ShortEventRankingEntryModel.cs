/*
 * Holds one row of an individual event ranking: a player profile with its place and points.
 */
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
    public class ShortEventRankingEntryModel
    {
        /// <summary>
        /// Wraps a proto entry by building a profile from its playerInfo and delegating to the
        /// plain constructor, so both paths set the same three properties.
        /// </summary>
        public ShortEventRankingEntryModel(
            EventRankingEntry entry,
            ContentModel content)
            : this(new PlayerProfileModel(entry.playerInfo, content),
                   entry.place,
                   entry.points)
        {

        }

        public ShortEventRankingEntryModel(
            PlayerProfileModel profile,
            int place,
            int points)
        {
            Place = place;
            Points = points;
            Profile = profile;
        }
        public int Place { get; private set; }
        public PlayerProfileModel Profile { get; private set; }
        public int Points { get; private set; }
    }
}
