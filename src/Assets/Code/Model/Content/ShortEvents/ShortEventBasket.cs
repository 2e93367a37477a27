/*
 * Builds one event basket from shared lookup tables passed in by the event model: its reward
 * thresholds, an optional ranking and its targets groups. Thresholds end up in ascending goal
 * order and groups in ascending start time. When no ranking id is set, every Show property returns
 * false and RankingCount returns zero.
 */
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventBasket
    {
        public ShortEventBasket(ShortEventBasketMsg msg, List<ShortEventThresholdMsg> allThreeshold, List<ShortEventRankingContentModel> rankings, Dictionary<string, RewardContentModel> rewards, Dictionary<string, List<ShortEventGoal>> allGoals)
        {
            // Each reference is matched by id against all thresholds with Find, which yields null
            // when no id matches. The goal and bar position come from the reference, not from the
            // shared threshold.
            this.Thresholds = msg.thresholds.ConvertAll<ShortEventThresholdContentModel>((ShortEventThresholdRefMsg t) => new ShortEventThresholdContentModel(t.goal, t.positionOnBar, allThreeshold.Find((ShortEventThresholdMsg h) => h.id == t.id), rewards));
            this.Thresholds.Sort((t1, t2) => t1.Goal.CompareTo(t2.Goal));
            this.Id = msg.id;
            // An empty or null ranking id means no ranking, and Ranking then stays null.
            this.HasRanking = msg.rankingId != null && msg.rankingId.Length > 0;
            if (this.HasRanking)
            {
                this.Ranking = rankings.Find((ShortEventRankingContentModel r) => r.Id == msg.rankingId);
            }
            this.TargetsGroups = msg.targetsGroup.ConvertAll<ShortEventTargetsGroup>((ShortEventTargetsGroupMsg g) => new ShortEventTargetsGroup(g, allGoals));
            this.TargetsGroups.Sort((ShortEventTargetsGroup g1, ShortEventTargetsGroup g2) => g1.StartTime - g2.StartTime);
        }

        public string Id { get; private set; }
        public List<ShortEventThresholdContentModel> Thresholds { get; private set; }
        public ShortEventRankingContentModel Ranking { get; private set; }
        public List<ShortEventTargetsGroup> TargetsGroups { get; private set; }

        public bool HasRanking { get; private set; }

        public bool ShowRanking
        {
            get { return HasRanking && this.Ranking.ShowRanking; }
        }

        public bool ShowRankingInClan
        {
            get { return HasRanking && this.Ranking.ShowRankingInClan; }
        }

        public bool ShowClanRanking
        {
            get { return HasRanking && this.Ranking.ShowClanRanking; }
        }

        public bool ShowAnyRanking
        {
            get { return HasRanking && this.Ranking.ShowAnyRanking; }
        }

        public int RankingCount
        {
            // Counts the three flags. For example, ShowRanking and ShowClanRanking true with
            // ShowRankingInClan false gives 2.
            get { return (this.ShowRanking ? 1 : 0) + (this.ShowRankingInClan ? 1 : 0) + (this.ShowClanRanking ? 1 : 0); }
        }
    }
}
