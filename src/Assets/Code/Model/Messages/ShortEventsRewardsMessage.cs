/*
 * Asynchronous message that flattens the given short event rewards into one list of reward models.
 * Each event contributes one model per guaranteed reward in ascending order, and only the last of
 * these also carries the ranking and clan ranking rewards.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Messages
{
    public class ShortEventsRewardsMessage : AsynchronousMessage
    {
        public ShortEventsRewardsMessage(List<GivenShortEventReward> msg)
        {
            Rewards = msg.ConvertAll(m => Convert(m)).SelectMany(i => i).ToList();
        }

        /// <summary>
        /// Sorts the event's guaranteed rewards in place by order: with orders 2, 0, 1 the rewards
        /// at 0 and 1 get null ranking rewards and the one at 2 gets both ranking rewards. An empty
        /// list still yields one model, whose guaranteed reward is null from ElementAtOrDefault.
        /// </summary>
        private List<ShortEventRewardModel> Convert(GivenShortEventReward m)
        {
            string id = m.transactionId;
            int levelDifficulty = m.levelDifficulty;
            AssetBundle icon = m.icon;
            var rewards = new List<ShortEventRewardModel>();
            m.guaranteedReward.Sort((a, b) => a.order - b.order);
            for (int i = 0; i < m.guaranteedReward.Count - 1; i++)
            {
                rewards.Add(new ShortEventRewardModel(id, levelDifficulty, icon, m.guaranteedReward[i], null, null));
            }
            rewards.Add(new ShortEventRewardModel(id, levelDifficulty, icon, m.guaranteedReward.ElementAtOrDefault(m.guaranteedReward.Count - 1), m.rankingReward, m.clanRankingReward));
            return rewards;
        }


        public AsynchronousMessageType Type { get { return AsynchronousMessageType.SHORT_EVENTS_REWARDS; } }

        public List<ShortEventRewardModel> Rewards { get; private set; }
    }
}
