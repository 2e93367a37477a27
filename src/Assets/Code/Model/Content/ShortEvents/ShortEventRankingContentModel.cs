/*
 * Builds an event ranking: player and clan reward tiers, each sorted by ascending Order, plus
 * flags for which rankings to show. ShowAnyRanking is true when at least one of the three flags is
 * set.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventRankingContentModel
    {
        public ShortEventRankingContentModel(ShortEventRankingMsg proto, Dictionary<string, RewardContentModel> rewards)
        {
            Id = proto.id;
            // Both lists use the same reward table, and each tier throws KeyNotFoundException if
            // its reward id is missing.
            Rewards = proto.rewards.ConvertAll<ShortEventRankingRewardContentModel>(
                (ShortEventRankingRewardMsg r) =>
                new ShortEventRankingRewardContentModel(r, rewards)
            );
            this.ClanRewards = proto.clanRewards.ConvertAll<ShortEventRankingRewardContentModel>(
                (ShortEventRankingRewardMsg r) =>
                new ShortEventRankingRewardContentModel(r, rewards)
            );
            // List.Sort is not stable, so tiers with equal Order may end up in any relative order.
            this.Rewards.Sort((ShortEventRankingRewardContentModel r1, ShortEventRankingRewardContentModel r2) => r1.Order.CompareTo(r2.Order));
            this.ClanRewards.Sort((ShortEventRankingRewardContentModel r1, ShortEventRankingRewardContentModel r2) => r1.Order.CompareTo(r2.Order));
            this.ShowRanking = proto.showRanking;
            this.ShowRankingInClan = proto.showRankingInClan;
            this.ShowClanRanking = proto.showClanRanking;
        }

        public string Id { get; private set; }
        public List<ShortEventRankingRewardContentModel> Rewards { get; private set; }
        public bool ShowRanking { get; private set; }
        public bool ShowRankingInClan { get; private set; }
        public bool ShowClanRanking { get; private set; }
        public bool ShowAnyRanking
        {
            get
            {
                // For example, ShowClanRanking alone being true still gives true.
                return this.ShowRanking || this.ShowRankingInClan || this.ShowClanRanking;
            }
        }

        public List<ShortEventRankingRewardContentModel> ClanRewards { get; private set; }
    }
}
