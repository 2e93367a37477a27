/*
 * Answers the event ranking request with a reply built entirely from inspector-editable data. The
 * serialized RankingReplyData tree is converted to protocol messages on each request, through the
 * nested ToProto methods. Clan data is copied only when hasClanRanking is set, and the player's
 * own clan info only when hasMyClan is set as well.
 */
using Assets.Code.Model.Proto;
using Dallato;
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.StubMessages
{
	public class StubEventRankingProcessor : Managers.Network.StubRequestProcessor
	{
		/// <summary>
		/// Converted afresh on every request, so inspector edits show up in the next reply.
		/// </summary>
		[SerializeField] RankingReplyData replydata;

		public StubEventRankingProcessor()
		{
		}

		public void ProcessRequest(GetEventRankingRequrest request, List<IExtensible> result)
		{
			result.Add(replydata.ToProto());
		}

		[Serializable]
		public class RankingReplyData
		{
			public bool cleared;
			public int myPlace = 3;
			public int myScore = 98;
			public List<EventRankingEntryData> ranking;
			public bool hasClanRanking;
			public List<EventRankingEntryData> rankingInClan;
			public int myPlaceInClan = 2;
			public int myScoreInClan = 89;
			public List<EventClanRankingEntryData> clanRanking;
			public bool hasMyClan;
			public ClanInfoData myClanInfo;
			public int myClanPlace = 11;
			public int myClanScore = 1001;

			/// <summary>
			/// Top-level place, score and player ranking are always copied; the clan block below is
			/// built only when hasClanRanking is true.
			/// </summary>
			public GetEventRankingReply ToProto()
			{
				GetEventRankingReply result = new GetEventRankingReply()
				{
					cleared = this.cleared,
					myPlace = this.myPlace,
					myScore = this.myScore
				};
				result.ranking.AddRange(this.ranking.Select(r => r.ToProto()));
				if (this.hasClanRanking)
				{
					result.clanRankings = new EventClanRankings();
					result.clanRankings.myPlace = this.myPlaceInClan;
					result.clanRankings.myScore = this.myScoreInClan;
					// Both member and clan ranking lists are converted entry by entry, keeping
					// their inspector order.
					result.clanRankings.membersRankingEntries.AddRange(this.rankingInClan.Select(r => r.ToProto()));
					result.clanRankings.myClanPlace = this.myClanPlace;
					result.clanRankings.myClanScore = this.myClanScore;
					result.clanRankings.clansRankingEntries.AddRange(this.clanRanking.Select(r => r.ToProto()));

					// Without hasMyClan, myClanInfo stays unset even when the rest of the clan
					// block is filled.
					if (this.hasMyClan)
						result.clanRankings.myClanInfo = this.myClanInfo.ToProto();
				}
				return result;
			}
		}

		[Serializable]
		public class EventRankingEntryData
		{
			public int place;
			public Managers.Network.StubRequestProcessor.PlayerGeneralInfoData playerInfo;
			public int points;

			/// <summary>
			/// The player details are converted by the PlayerGeneralInfoData ToProto from the base
			/// processor class.
			/// </summary>
			public EventRankingEntry ToProto()
			{
				return new EventRankingEntry()
				{
					place = this.place,
					playerInfo = this.playerInfo.ToProto(),
					points = this.points
				};
			}
		}

		[Serializable]
		public class EventClanRankingEntryData
		{
			public int place = 5;
			public ClanInfoData clanInfo;
			public int points = 1001;

			public EventClanRankingEntry ToProto()
			{
				return new EventClanRankingEntry()
				{
					place = this.place,
					points = this.points,
					clanInfo = clanInfo.ToProto(),
				};
			}
		}

		[Serializable]
		public class ClanInfoData
		{
			public int id = 1;
			public string name = "jakis klan";
			public int badge = 1;
			public int location = 2;
			public int members = 10;
			public int membersLimit = 20;
			public int trophies = 10;
			public string description = "jakis opis";
			public Model.ClanType type = Model.ClanType.Invite;
			public bool applicationSend;

			/// <summary>
			/// Copies every field one to one, including the clan type enum and the application
			/// flag.
			/// </summary>
			public ClanInfo ToProto()
			{
				return new ClanInfo()
				{
					id = this.id,
					name = this.name,
					badge = this.badge,
					location = this.location,
					members = this.members,
					membersLimit = this.membersLimit,
					trophies = this.trophies,
					description = this.description,
					type = this.type,
					applicationSend = this.applicationSend
				};
			}
		}
	}
}
