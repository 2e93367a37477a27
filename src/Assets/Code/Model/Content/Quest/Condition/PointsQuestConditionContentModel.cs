/*
 * A condition whose placeholder text is the value exactly as given, with no GetLockit lookup.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest.Condition
{
    class PointsQuestConditionContentModel : QuestConditionContentModel
    {
        private string value;

        public PointsQuestConditionContentModel(QuestConditionTypeEnumProto conditionTypeProto, string value) : base(conditionTypeProto, value)
        {
            // Keeps the original casing, because the base only stores a lowercased copy.
            this.value = value;
        }

        protected override string CreateTranslationReplacementValue()
        {
            return value;
        }
    }
}
