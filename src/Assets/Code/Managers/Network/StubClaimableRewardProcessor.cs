/*
 * Answers a reward-part claim by echoing the request's partId and rewardId back in a
 * ClaimRewardPartReply, which is appended to the result list.
 */
using System.Collections.Generic;

using UnityEngine;

using ProtoBuf;

using Assets.Code.Enums;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Managers.Network
{
	public class StubClaimableRewardProcessor : StubRequestProcessor
	{
		public void ProcessRequest(ClaimRewardPartRequest request, List<IExtensible> result)
		{
			result.Add(new ClaimRewardPartReply()
			{
				claimedPartId = request.partId,
				claimedRewardId = request.rewardId
			});
		}
	}
}
