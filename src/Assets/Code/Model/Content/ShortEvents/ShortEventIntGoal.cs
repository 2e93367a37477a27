/*
 * Builds a short-event goal whose single integer target comes from the proto's value, and
 * registers text tokens that render that number. The level or streak token is added according to
 * the target type, while the generic value token is added for every type.
 */
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventIntGoal : ShortEventGoal
    {
        public int Result { get; private set; }

        public ShortEventIntGoal(string targetId, string targetType, ShortEventIntGoalTarget type, EventIntGoalMsg proto, List<EventConditionMsg> conditions)
            : base(proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
        {
            // Result is set before any token is registered; each delegate reads Result when it is
            // evaluated, not when it is added.
            Result = proto.value;
            switch (type)
            {
                case ShortEventIntGoalTarget.Level:
                    transformer.Add("{eg_level}", delegate
                    {
                        return Result.ToString();
                    });
                    break;
                case ShortEventIntGoalTarget.Streak:
                    transformer.Add("{eg_streak}", delegate
                    {
                        return Result.ToString();
                    });
                    break;
            }
            transformer.Add("{eg_value}", delegate
            {
                return Result.ToString();
            });
        }
    }
}
