/*
 * Holds an inspector-edited championship reward: place, claimable reward and championship id. When
 * SendRewards is invoked, it converts the reward with ToProto, including the nested reward's own
 * ToProto, and passes the result to GenerateAsynchronousResponse.
 */
using System;

using UnityEngine;

using ProtoBuf;

using Assets.Code.Enums;
using Assets.Code.Model.Proto;
using Dallato;

namespace Assets.Code.Managers.Network
{
	public class StubChampionshipProcessor : StubRequestProcessor
	{
		[SerializeField]
		private ChampionshipRewardMessageData championshipReward;

		[Serializable]
		public class ChampionshipRewardMessageData
		{
			public int place;
			public ClaimableRewardData reward;
			public string championshipId;

			public ChampionshipRewardMessage ToProto()
			{
				return new ChampionshipRewardMessage()
				{
					place = place,
					reward = reward.ToProto(),
					championshipId = championshipId
				};
			}
		}

		[StubEditorMethod]
		public void SendRewards()
		{
			GenerateAsynchronousResponse(championshipReward.ToProto());
		}
	}
}
