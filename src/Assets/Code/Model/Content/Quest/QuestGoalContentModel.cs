/*
 * Turns a quest message's goal into one text substitution pair: a placeholder key derived from the
 * goal type, and the goal value rendered as a string.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Quest
{
    public class QuestGoalContentModel
    {
        public string TranslationReplacementKey { get; private set; }
        public string TranslationReplacementValue { get; private set; }

        private QuestGoalContentModel(QuestGoalTypeEnumProto goalTypeProto, float goalValue)
        {
            // The enum name is lowercased and wrapped, so a goal type named ABC_DEF yields the key
            // {qg_abc_def}.
            TranslationReplacementKey = "{qg_" + goalTypeProto.ToString().ToLower() + "}";
            // float.ToString uses the current culture, so 2.5 can come out as "2.5" or "2,5".
            TranslationReplacementValue = goalValue.ToString();
        }

        public static QuestGoalContentModel CreateFromQuestMsg(QuestMsg questMsg)
        {
            return new QuestGoalContentModel(questMsg.goal.goalType, questMsg.goal.value);
        }
    }
}
