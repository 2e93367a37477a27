/*
 * One row of a duel leaderboard: a place, a player profile and points. It is built either from a
 * ranking proto or from a profile the caller already holds.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Duels
{
	public class DuelRankingEntryModel
	{
		public DuelRankingEntryModel(DuelRankingEntry proto, ContentModel content)
		{
			Place = proto.place;
			Player = new PlayerProfileModel(proto.playerInfo, content);
			Points = proto.points;
		}

		public DuelRankingEntryModel(PlayerProfileModel profile, int place, int points)
		{
			Player = profile;
			Place = place;
			Points = points;
		}

		public int Place { get; private set; }
		public PlayerProfileModel Player { get; private set; }
		public int Points { get; private set; }
	}
}
