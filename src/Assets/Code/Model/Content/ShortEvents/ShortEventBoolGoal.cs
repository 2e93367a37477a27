/*
 * A goal with no extra data: both constructors only pass the id goal message fields, or an
 * existing goal, through to ShortEventGoal, so it registers no placeholders of its own.
 */
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventBoolGoal : ShortEventGoal
    {
        public ShortEventBoolGoal(string targetId, string targetType, EventIdGoalMsg proto, List<EventConditionMsg> conditions)
            : base(proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
        {
        }

        private ShortEventBoolGoal(ShortEventBoolGoal other)
            : base(other)
        {
        }
    }
}
