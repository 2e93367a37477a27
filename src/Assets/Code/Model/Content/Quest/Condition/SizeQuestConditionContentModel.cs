/*
 * A condition naming a fish size category; its placeholder text comes from that category's
 * translation id.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Quest.Condition
{
    class SizeQuestConditionContentModel : QuestConditionContentModel
    {
        private Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories;

        public SizeQuestConditionContentModel(QuestConditionTypeEnumProto conditionType, string value, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories) : base(conditionType, value)
        {
            this.fishSizeCategories = fishSizeCategories;
        }

        protected override string CreateTranslationReplacementValue()
        {
            // The lookup happens on the first read, not at construction, so an unknown or
            // differently cased category id throws KeyNotFoundException only then.
            return fishSizeCategories[translationReplacementId].TranslationId.GetLockit();
        }
    }
}
