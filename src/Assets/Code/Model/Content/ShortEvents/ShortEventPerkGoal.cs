/*
 * Builds a short-event goal tied to a rod perk, keeping the perk id and an amount, and registers
 * tokens that render the perk's localized name and that amount. Both constructors register the
 * same tokens, each bound to its own instance's fields.
 */
using System.Collections.Generic;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.ShortEvents
{
    public class ShortEventPerkGoal : ShortEventGoal
    {
        public int ParamsAmount { get; private set; }
        public string Id { get; private set; }

        public ShortEventPerkGoal(string targetId, string targetType, EventPerkGoalMsg proto, List<EventConditionMsg> conditions)
            : base(proto.id, targetId, targetType, proto.translationId, proto.points, proto.limit, conditions)
        {
            Id = proto.perkId;
            // The perk name token is added only when IfContentItemlId accepts the id; its delegate
            // looks up the perk and its localized text each time it is evaluated.
            if (IfContentItemlId(Id)) transformer.Add("{eg_perk}", delegate {return Lockit.GetLockit(content.GetRodPerk(Id).TranslationId); });
            transformer.Add("{eg_perk_amount}", delegate {return ParamsAmount.ToString(); });
        }

        private ShortEventPerkGoal(ShortEventPerkGoal other)
            : base(other)
        {
            ParamsAmount = other.ParamsAmount;
            Id = other.Id;
            if (IfContentItemlId(Id)) transformer.Add("{eg_perk}", delegate {return Lockit.GetLockit(content.GetRodPerk(Id).TranslationId); });
            transformer.Add("{eg_perk_amount}", delegate {return ParamsAmount.ToString(); });
        }
    }
}
