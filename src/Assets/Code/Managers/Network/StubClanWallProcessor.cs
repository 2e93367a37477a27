/*
 * Answers a clan ranking request from an inspector-edited list. Each ClanRankingEntryData converts
 * itself and its nested ClanInfoData into proto messages. ProcessRequest then gathers them into
 * one GetClanRankingReply, which is appended to the result list. A separate serializable class
 * converts a donation giver's name and amount in the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using ProtoBuf;

using Dallato;

using Assets.Code.Enums;
using Assets.Code.Model.Proto;

namespace Assets.Code.Managers.Network
{
	public class StubClanWallProcessor : StubRequestProcessor
	{
		[SerializeField]
		private List<ClanRankingEntryData> rankingEntries;

		[Serializable]
		public class ClanRankingEntryData
		{
			public ClanInfoData info;
			public int place;
			public int trophies;

			public ClanRankingEntry ToProto()
			{
				return new ClanRankingEntry()
				{
					info = info.ToProto(),
					place = place,
					trophies = trophies
				};
			}
		}

		[Serializable]
		public class ClanInfoData
		{
			/// <summary>
			/// These defaults describe an open clan with 30 of 50 members and 50 trophies. ToProto
			/// copies every field one to one.
			/// </summary>
			public int Id = 1;
            public string Name = string.Empty;
            public int Badge = 1;
			public int Members = 30;
			public int MembersLimit = 50;
			public int Trophies = 50;
			public string Description = string.Empty;
			public Model.ClanType Type = Model.ClanType.Open;
			public bool ApplicationSend = false;
            public int Location = 0;

            public global::Assets.Code.Model.Proto.ClanInfo ToProto()
			{
				return new global::Assets.Code.Model.Proto.ClanInfo()
				{
					id = Id,
					name = Name,
					badge = Badge,
					location = Location,
					members = Members,
					membersLimit = MembersLimit,
					trophies = Trophies,
					description = Description,
					type = Type,
					applicationSend = ApplicationSend
				};
			}
		}

		public void ProcessRequest(GetClanRankingRequest request, List<IExtensible> result)
		{
			GetClanRankingReply reply = new GetClanRankingReply();
			// Entries keep the list's order, and their place values are copied as set, not
			// recomputed. An empty list gives a reply with no entries.
			reply.entries.AddRange(rankingEntries.Select((ClanRankingEntryData r) => { return r.ToProto(); }));
			result.Add(reply);
		}

		[Serializable]
		public class DonationGiverData
		{
			[SerializeField]
			private string name;
			[SerializeField]
			private int amount = 3;

			public DonationGiverInfo ToProto()
			{
				return new DonationGiverInfo()
				{
					name = name,
					amount = amount
				};
			}
		}
	}
}
