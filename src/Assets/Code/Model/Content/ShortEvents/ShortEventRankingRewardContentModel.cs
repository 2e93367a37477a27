/*
 * Copies one ranking reward tier from its message and resolves its reward by id; a missing reward
 * id throws KeyNotFoundException. Order is the key ShortEventRankingContentModel sorts tiers by.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventRankingRewardContentModel
    {
        public ShortEventRankingRewardContentModel(ShortEventRankingRewardMsg msg, Dictionary<string, RewardContentModel> rewards)
        {
            this.Id = msg.id;
            // UsePercent and Max come straight from the message's rangeInPercent and rangeMax
            // fields.
            this.UsePercent = msg.rangeInPercent;
            this.Max = msg.rangeMax; 
            this.Reward = rewards[msg.rewardId];
            this.Order = msg.order;
        }

        public string Id { get; private set; }
        public bool UsePercent { get; private set; }
        public int Max { get; private set; }
        public RewardContentModel Reward { get; private set; }
        public int Order { get; private set; }
    }
}
