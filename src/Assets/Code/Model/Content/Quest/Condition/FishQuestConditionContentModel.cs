/*
 * A quest condition listing fish; its placeholder text is the fish names joined by commas.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Quest.Condition
{
    public class FishQuestConditionContentModel : QuestConditionContentModel
    {
        public FishQuestConditionContentModel(QuestConditionTypeEnumProto conditionType, string value, Dictionary<string, FishContentModel> fish) : base(conditionType, value)
        {
            // The base lowercases the value, and the result is split on single spaces: "Pike Carp"
            // looks up "pike" and "carp". An unknown id, or an empty id from a double space,
            // throws KeyNotFoundException.
            Fish = translationReplacementId.Split(' ').Select(fishId => fish[fishId]).ToArray();
        }

        public FishContentModel[] Fish { get; private set; }

        protected override string CreateTranslationReplacementValue()
        {
            // Each fish's TranslationId goes through GetLockit, and the results are joined with ",
            // ".
            return string.Join(", ", Fish.Select(fish => fish.TranslationId.GetLockit()).ToArray());
        }
    }
}
