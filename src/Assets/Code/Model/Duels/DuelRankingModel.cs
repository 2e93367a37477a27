/*
 * Caches duel leaderboards that are fetched separately. Each reply replaces only the sections it
 * says it contains and leaves the others as they were. availableData records which of the global
 * and country boards have arrived, and HasData checks it. The previous-league board is not
 * recorded there.
 */
using System.Collections.Generic;
using Assets.Code.Enums.Duels;
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model.Duels
{
	public class DuelRankingModel
	{
		/// <summary>
		/// Lists start empty, so readers get no entries rather than null before the first reply.
		/// </summary>
		public DuelRankingModel()
		{
			GlobalRanking = new List<DuelRankingEntryModel>();
			CountryRanking = new List<DuelRankingEntryModel>();
			PreviousLeague = new List<DuelRankingEntryModel>();
		}

		public ICollection<DuelRankingEntryModel> GlobalRanking { get; private set; }
		public ICollection<DuelRankingEntryModel> CountryRanking { get; private set; }
		public ICollection<DuelRankingEntryModel> PreviousLeague { get; private set; }
		public DuelRankingEntryModel PlayerRankingEntry { get; private set; }
		public DuelRankingEntryModel PlayerLocalRankingEntry { get; private set; }
		public float TimeToEnd { get; private set; }

		public void Update(GetDuelRankingReply proto, PlayerProfileModel playerModel, ContentModel content)
		{
			if (proto.hasGlobalRanking)
			{
				GlobalRanking = proto.global.ConvertAll(entry => new DuelRankingEntryModel(entry, content));
				availableData.Add(DuelRankDownloadModel.GLOBAL);
			}
			if (proto.hasCountryRanking)
			{
				CountryRanking = proto.country.ConvertAll(entry => new DuelRankingEntryModel(entry, content));
				availableData.Add(DuelRankDownloadModel.COUNTRY);
			}
			if (proto.hasPreviousLeague)
			{
				PreviousLeague = proto.previousLeague.ConvertAll(entry => new DuelRankingEntryModel(entry, content));
			}
			if (proto.hasPlayerData)
			{
				// Both player entries share the same points but differ in place: global versus
				// local.
				PlayerRankingEntry = new DuelRankingEntryModel(playerModel, proto.myPlace, proto.points);
				PlayerLocalRankingEntry = new DuelRankingEntryModel(playerModel, proto.myLocalPlace, proto.points);
				// The remaining season time is stored as an absolute Timer timestamp. For example,
				// TimeFromStart 10 with timeToEnd 3600 gives 3610.
				TimeToEnd = Timer.TimeFromStart + proto.timeToEnd;
			}
		}

		public bool HasData(DuelRankDownloadModel mode)
		{
			return availableData.Contains(mode);
		}

		private List<DuelRankDownloadModel> availableData = new List<DuelRankDownloadModel>();
	}
}
