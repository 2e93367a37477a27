/*
 * Championship reward message that records the place it was earned for, and reports its type as
 * CHAMPIONSHIP.
 */
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Reward;
using System;

namespace Assets.Code.Model.Championship
{
    public class ChampionshipReceivedRewardModel : RewardMessageModel
    {
        public ChampionshipReceivedRewardModel(ChampionshipRewardMessage message, ClaimableRewardModel reward)
            : base(reward)
		{
			Place = message.place;
		}

        public int Place { get; private set; }

        public override AsynchronousMessageType Type { get { return AsynchronousMessageType.CHAMPIONSHIP; } }
    }
}
