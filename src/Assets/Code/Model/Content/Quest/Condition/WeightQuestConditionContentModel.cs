/*
 * A condition whose placeholder text is the weight value exactly as given, with no GetLockit
 * lookup.
 */
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Quest.Condition
{
    class WeightQuestConditionContentModel : QuestConditionContentModel
    {
        private string value;

        public WeightQuestConditionContentModel(QuestConditionTypeEnumProto conditionTypeProto, string value) : base(conditionTypeProto, value)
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
