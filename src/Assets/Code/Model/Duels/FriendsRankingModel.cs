/*
 * Holds the duel leaderboard among the player's friends plus the player's own place. Both stay
 * null until the first Update, and each reply replaces the whole list.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
    public class FriendsRankingModel
    {
        public FriendsRankingModel()
        {
        }

        public List<DuelRankingEntryModel> FriendsRanking { get; private set; }
        public DuelRankingEntryModel PlayerRankingPlace { get; private set; }

        public void Update(GetDuelFriendsRankingReply proto, PlayerProfileModel playerModel, ContentModel content)
        {
            FriendsRanking = proto.friends.ConvertAll(entry => new DuelRankingEntryModel(entry, content));
            // The player's own entry reuses the local profile with the place and points from the
            // reply.
            PlayerRankingPlace = new DuelRankingEntryModel(playerModel, proto.myPlace, proto.points);
        }
    }
}
