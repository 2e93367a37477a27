/*
 * Serves challenge status and ranking data edited in the inspector. Nested serializable classes
 * hold the values, and each one turns itself into its proto message through ToProto, with ranking
 * entries and player info converting in turn. The two StubEditorMethod methods push a single
 * message through GenerateAsynchronousResponse. The two ProcessRequest overloads append a
 * ChallengeRefreshReply and then the matching reply to the result list.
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
	public class StubChallengesProcessor : StubRequestProcessor
	{
		[SerializeField]
		private StatusReplyData status;
		[SerializeField]
		private RankingReplyData ranking;

		[Serializable]
		public class StatusReplyData
		{
			public int place;

			public ChallengeStatusReply ToProto()
			{
				// Setting placeSpecified marks place as present, so a place of 0 is still
				// serialized rather than treated as unset.
				return new ChallengeStatusReply() { 
					place = place, 
					placeSpecified = true
				};
			}
		}

		[Serializable]
		public class RankingReplyData
		{
			public string fishId;
			public int score;
			public string fishSizeId;
			public List<RankEntry> rank;
			public RankEntry myRank;

			public ChallengeRankingReply ToProto()
			{
				// This reads myRank and every element of rank, so both must be assigned. The rank
				// entries keep their list order in the reply.
				ChallengeRankingReply reply = new ChallengeRankingReply() {
					ranking = new ChallengeRanking() {
					myFish = new ChallengeFish {
						score = score, 
						id = fishId,
						fishSizeId = fishSizeId
					},
					score = myRank.points,
					myPlace = myRank.place
				}};
				reply.ranking.ranking.AddRange(rank.Select((x) =>
				{
					return x.ToProto(); 
				}));

				return reply;
			}
		}

		[Serializable]
		public class RankEntry
		{
			public int place;
			public PlayerGeneralInfoData playerInfo;
			public int points;

			public ChallengeRankingEntry ToProto()
			{
				return new ChallengeRankingEntry()
				{
					place = place,
					playerInfo = playerInfo.ToProto(),
					points = points
				};
			}
		}

		[StubEditorMethod]
		public void SendStatusReply()
		{
			GenerateAsynchronousResponse(status.ToProto());
		}

		[StubEditorMethod]
		public void SendRankingReply()
		{
			GenerateAsynchronousResponse(ranking.ToProto());
		}

		public void ProcessRequest(ChallengeRankingRequest rankingRequest, List<IExtensible> result)
		{
			result.Add(new ChallengeRefreshReply());
			ChallengeRankingReply rankingReply = ranking.ToProto();
			result.Add(rankingReply);
		}

		public void ProcessRequest(ChallengeStatusRequest statusRequest, List<IExtensible> result)
		{
			result.Add(new ChallengeRefreshReply());
			ChallengeStatusReply statusReply = status.ToProto();
			result.Add(statusReply);
		}
	}
}
