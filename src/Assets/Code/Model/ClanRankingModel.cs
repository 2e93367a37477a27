/*
 * Turns a clan ranking reply into a list of entries, each pairing a place and a trophy count with
 * a ClanModel filled from that entry's summary info.
 */
using Assets.Code.Model.Content;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model
{
	public class ClanRankingModel
	{
		public IEnumerable<ClanRankingEntryModel> Entries { get; private set; }

		public ClanRankingModel(GetClanRankingReply reply, PlayerProfileModel me,
			ContentModel content)
		{
			Entries = reply.entries.Select(e => new ClanRankingEntryModel(e, me, content))
				.ToList();
		}
	}

	public class ClanRankingEntryModel
	{
		public ClanModel Clan { get; private set; }
		public int Place { get; private set; }
		public int Trophies { get; private set; }

		public ClanRankingEntryModel(ClanRankingEntry msg, PlayerProfileModel me, ContentModel content)
		{
			// The clan is built without member data, so Members stays empty and Me is null.
			Clan = new ClanModel(me, content);
			Clan.Update(msg.info, content);
			Place = msg.place;
			Trophies = msg.trophies;
		}
	}
}
