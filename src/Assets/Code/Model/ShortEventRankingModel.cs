/*
 * Turns a GetEventRankingReply into view data. The global player ranking and the viewer's own row
 * are always built. When the reply carries clanRankings, it also builds the ranking inside the
 * viewer's clan, the viewer's row there, the table of clans and, if present, the viewer's clan
 * row.
 */
using System.Collections.Generic;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
    public class ShortEventRankingModel
    {
        public ShortEventRankingModel(PlayerProfileModel playerProfile, GetEventRankingReply proto, ContentModel content)
        {
            Ranking = proto.ranking.ConvertAll(entry => new ShortEventRankingEntryModel(entry, content));
            // The viewer's row is built from the local profile and the reply's myPlace and
            // myScore, not taken from the ranking list.
            Me = new ShortEventRankingEntryModel(playerProfile, proto.myPlace, proto.myScore);

            // With no clanRankings, HasClanRanking stays false and every clan property stays null,
            // so readers should check the flag first.
            if (proto.clanRankings != null)
            {
                HasClanRanking = true;
                RankingInClan = proto.clanRankings.membersRankingEntries.ConvertAll(entry => new ShortEventRankingEntryModel(entry, content));
                MeInClan = new ShortEventRankingEntryModel(playerProfile, proto.clanRankings.myPlace, proto.clanRankings.myScore);

                ClanRanking = proto.clanRankings.clansRankingEntries.ConvertAll(entry => new ShortEventClanRankigEntryModel(playerProfile, entry, content));
                // myClanInfo can be absent even when clan rankings exist, which leaves MyClan
                // null.
                if (proto.clanRankings.myClanInfo != null)
                {
                    // The clan is built the same way as in ShortEventClanRankigEntryModel, then
                    // passed in through that class's prebuilt-clan constructor.
                    ClanModel clan = new ClanModel(playerProfile, content);
                    clan.Update(proto.clanRankings.myClanInfo, content);

                    MyClan = new ShortEventClanRankigEntryModel(playerProfile, clan, proto.clanRankings.myClanPlace, proto.clanRankings.myClanScore);
                }
            }
        }

        public ICollection<ShortEventRankingEntryModel> Ranking { get; private set; }
        public ShortEventRankingEntryModel Me { get; private set; }

        public bool HasClanRanking { get; private set; }
        public ICollection<ShortEventRankingEntryModel> RankingInClan { get; private set; }
        public ShortEventRankingEntryModel MeInClan { get; private set; }

        public ICollection<ShortEventClanRankigEntryModel> ClanRanking { get; private set; }
        public ShortEventClanRankigEntryModel MyClan { get; private set; }
    }
}
