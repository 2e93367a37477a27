/*
 * Answers a world fish ranking request with a generated reply and appends it to the caller's
 * result list; the request itself is never read. The caller's own record comes from inspector
 * fields. Then recordCount ranked entries are made, with points and weight falling by random steps
 * from maxPoints and maxWeight.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using ProtoBuf;

using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers.Network
{
	public class StubBiggestFishProcessor : StubRequestProcessor
	{
		[SerializeField]
		private int myRecordPoints = 200;
		[SerializeField]
		private float myRecordWeight = 2;
		[SerializeField]
		private int recordCount = 100;
		[SerializeField]
		private int maxPoints = 5000;
		[SerializeField]
		private float maxWeight = 200;
		[SerializeField]
		private string league = "rank_1_roach";

		public void ProcessRequest(WorldFishRankingRequest request, List<IExtensible> result)
		{
			WorldFishRankingReply reply = new WorldFishRankingReply();
			reply.myRecord = new CaughtFishStats();
			reply.myRecord.points = myRecordPoints;
			reply.myRecord.weight = myRecordWeight;
			reply.myRecord.fishSizeId = "big";

			// Points and weight are lowered before each entry is built. The list therefore runs
			// best first, and place runs from 1 to recordCount.
			int points = maxPoints;
			float weight = maxWeight;
			for (int i = 0; i < recordCount; i++)
			{
				// The int Range excludes 5, so points fall by 0 to 4 per entry, and weight falls
				// by 1 to 2. With the defaults, entry 100 ends with 4600 to 5000 points and a
				// weight of 0 to 100.
				points -= UnityEngine.Random.Range(0, 5);
				weight -= UnityEngine.Random.Range(1, 2f);

				WorldFishRankingEntry entry = new WorldFishRankingEntry();
				entry.fish = new CaughtFishStats();
				entry.fish.points = points;
				entry.fish.weight = weight;
				entry.fish.fishSizeId = "average";
				entry.place = i + 1;
				entry.playerInfo = new PlayerGeneralInfo();
				entry.playerInfo.country = "pl";
				entry.playerInfo.id = "user" + i.ToString();
				entry.playerInfo.level = UnityEngine.Random.Range(10, 50);
				entry.playerInfo.name = "user " + UnityEngine.Random.Range(1, 200);
				entry.playerInfo.rank = UnityEngine.Random.Range(98, 287);
				entry.playerInfo.throphies = UnityEngine.Random.Range(4, 987);
				entry.playerInfo.leagueId = league;

				reply.entries.Add(entry);
			}

			result.Add(reply);
		}
	}
}
