/*
 * Defines a short-event goal with no data beyond what the base goal takes from the proto, plus a
 * private copy constructor that leaves all copying to the base.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventNoneGoal : ShortEventGoal
    {
        public ShortEventNoneGoal(string targetId, string targetType, EventNoneGoalMsg proto, List<EventConditionMsg> conditions)
            : base(proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
        {
        }

        private ShortEventNoneGoal(ShortEventNoneGoal other)
            : base(other)
        {
        }
    }
}
