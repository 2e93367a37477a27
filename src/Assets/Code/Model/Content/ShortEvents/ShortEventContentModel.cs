/*
 * Defines two event content models, for scheduled events and fishery events, over a shared base
 * that turns basket ids into ShortEventBasket objects. Scheduled events take their basket ids from
 * the message's basket references, while fishery events have exactly one basket. Both pass the
 * shared threshold, reward, ranking and goal tables down unchanged and differ only in the Type
 * they report.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Content.ShortEvents
{
    class ShortEventContentModel : BaseEventContentModel
    {
        public ShortEventContentModel(ShortEventMsg proto, Dictionary<string, ShortEventBasketMsg> allBaskets, List<ShortEventThresholdMsg> allThreeshold, Dictionary<string, RewardContentModel> rewards, List<ShortEventRankingContentModel> rankings, Dictionary<string, List<ShortEventGoal>> allGoals)
            : base(proto.id, proto.titleId, proto.levelDifficulty, proto.baskets.ConvertAll<string>((EventBasketRefMsg b) => b.id).ToList<string>(), allBaskets, allThreeshold, rewards, rankings, allGoals, proto.showPriority)
        {
        }

        public override InGameEventType Type { get { return InGameEventType.SCHEDULED; } }
    }

    class FisheryEventContentModel : BaseEventContentModel
    {
        /// <summary>
        /// Wraps the single basket id in a list so the base can treat both event kinds the same
        /// way.
        /// </summary>
        public FisheryEventContentModel(FisheryEventMsg proto, Dictionary<string, ShortEventBasketMsg> allBaskets, List<ShortEventThresholdMsg> allThreeshold, Dictionary<string, RewardContentModel> rewards, List<ShortEventRankingContentModel> rankings, Dictionary<string, List<ShortEventGoal>> allGoals)
            : base(proto.id, proto.titleId, proto.levelDifficulty, new List<string> { proto.basket }, allBaskets, allThreeshold, rewards, rankings, allGoals, proto.showPriority)
        {
        }

        public override InGameEventType Type { get { return InGameEventType.FISHERY; } }
    }

    abstract class BaseEventContentModel : EventContentModel
    {
        public BaseEventContentModel(
            string id,
            string titleId,
            int difficulty,
            List<string> baskets,
            Dictionary<string, ShortEventBasketMsg> allBaskets,
            List<ShortEventThresholdMsg> allThreeshold,
            Dictionary<string, RewardContentModel> rewards,
            List<ShortEventRankingContentModel> rankings,
            Dictionary<string, List<ShortEventGoal>> allGoals,
            int showPriority
        )
        {
            Id = id;
            // Title holds the title's translation id, not translated text.
            Title = titleId;
            Difficulty = difficulty;

            // Baskets keep the order of the id list, and an id missing from allBaskets throws
            // KeyNotFoundException. Each basket is built anew, so a repeated id gives two separate
            // baskets.
            Baskets = baskets.ConvertAll<ShortEventBasket>((string t) =>
                new ShortEventBasket(allBaskets[t], allThreeshold, rankings, rewards, allGoals)
            );

            ShowPriority = showPriority;
        }

        public string Id { get; private set; }
        public string Title { get; private set; }
        public int Difficulty { get; private set; }
        public List<ShortEventBasket> Baskets { get; private set; }
        public int ShowPriority { get; private set; }

        /// <summary>
        /// Each subclass reports a fixed type, SCHEDULED or FISHERY.
        /// </summary>
        public abstract InGameEventType Type { get; }
    }
}
