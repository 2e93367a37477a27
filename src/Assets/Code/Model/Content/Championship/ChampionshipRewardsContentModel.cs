using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Championship
{
    /// <summary>
    /// The rewards of a championship ranking, one for each range of places.
    /// </summary>
    public class ChampionshipRewardsContentModel
    {
        public ChampionshipRewardsContentModel(Dictionary<string, RewardContentModel> rewards, ChampionshipRewardsMsg msg)
        {
            Id = msg.id;
            Rewards = msg.rewards.Select(r => new ChampionshipRewardContentModel(rewards[r.rewardId], r.minPlace, r.maxPlace)).ToList();
        }

        public string Id { get; private set; }
        public ICollection<ChampionshipRewardContentModel> Rewards { get; private set; }
    }
}
