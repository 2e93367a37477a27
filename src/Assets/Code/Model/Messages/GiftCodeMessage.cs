/*
 * Asynchronous message for a granted gift code, carrying the message text and the list of
 * claimable rewards it was given.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;

namespace Assets.Code.Model.Messages
{
    public class GiftCodeMessage : AsynchronousMessage
    {
        public GiftCodeMessage(Proto.GivenRewardMessage proto, List<ClaimableRewardModel> rewards)
        {
            Message = proto.message;
            Rewards = rewards;
        }

        public AsynchronousMessageType Type { get { return AsynchronousMessageType.GIFT_CODE; } }
       
        public string Message { get; private set; }

        public List<ClaimableRewardModel> Rewards { get; private set; }
    }
}
