/*
 * Holds one row of an event's clan ranking: the clan, its place and its points. One constructor
 * builds the clan from a proto entry. The other takes an already built ClanModel, as
 * ShortEventRankingModel does for the player's own clan.
 */
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class ShortEventClanRankigEntryModel
    {
        public ShortEventClanRankigEntryModel(
            PlayerProfileModel myProfile,
            EventClanRankingEntry entry,
            ContentModel content)
        {
            // The clan is created empty for the viewing profile and then filled from the entry's
            // clanInfo.
            Clan = new ClanModel(myProfile, content);
            Clan.Update(entry.clanInfo, content);
            Place = entry.place;
            Points = entry.points;
        }

        public ShortEventClanRankigEntryModel(
            PlayerProfileModel myProfile,
            ClanModel clanModel,
            int place,
            int points)
        {
            Clan = clanModel;
            Place = place;
            Points = points;
        }

        public ClanModel Clan { get; private set; }
        public int Place { get; private set; }
        public int Points { get; private set; }
    }
}
