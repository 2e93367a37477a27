/*
 * Builds an abstract quest definition from a QuestMsg by resolving its reward by key and creating
 * its goal and conditions, then answers condition queries and builds the condition text. Translate
 * reads the goal and conditions that the constructor sets, and caches its result in the field
 * passed by reference.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using System.Linq;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Quest.Condition;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Quest
{
    public abstract class QuestContentModel : TranslatableItemContentModel
    {
        public float TargetValue { get; private set; }
        public RewardContentModel Reward { get; private set; }
        public bool IsFTUEChampionshipQuest { get; private set; }

        private QuestGoalContentModel questGoal;
        private List<QuestConditionContentModel> questConditions;
        private string translation;

        public bool HasReward { get { return Reward != null; } }

        /// <summary>
        /// The translation field is passed by reference, so the first read fills it and later reads
        /// return the cached text.
        /// </summary>
        public string ConditionTranslation { get { return Translate(ref translation, TranslationId); } }

        public abstract Assets.Code.Enums.QuestType Type { get; }

        public FishQuestConditionContentModel FishConditon
        {
            get
            {
                // Yields the first FISH-typed condition, or null when there is none; each
                // FISH-typed condition is cast, so it must be a FishQuestConditionContentModel.
                return questConditions.Where(condition => (condition.Type == QuestConditionTypeEnumProto.FISH)).
                    Select(condition => (FishQuestConditionContentModel)condition).FirstOrDefault();
            }
        }

        public bool HasRarityCondition
        {
            get
            {
                return questConditions.Any(condition => condition.Type == QuestConditionTypeEnumProto.RARITY);
            }
        }

        public bool HasSizeCondition
        {
            get
            {
                return questConditions.Any(condition => condition.Type == QuestConditionTypeEnumProto.SIZE);
            }
        }

        public QuestContentModel(Dictionary<String, RewardContentModel> rewards, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories,
            Dictionary<string, FishContentModel> fish, QuestMsg quest) : base(quest.id, quest.translationId)
        {
            TargetValue = quest.goal.value;
            // A null or empty reward id leaves Reward null, so HasReward is false; a non-empty id
            // that is missing from rewards throws KeyNotFoundException.
            if(!string.IsNullOrEmpty(quest.reward)){
                Reward = rewards[quest.reward];
            }
            questGoal = QuestGoalContentModel.CreateFromQuestMsg(quest);
            questConditions = QuestConditionContentModel.CreateFromQuestMsg(quest, fishSizeCategories, fish);
            IsFTUEChampionshipQuest = quest.isFTUEChampionshipQuest;
        }

        protected string Translate(ref string translationValue, string translationId)
        {
            // Only null triggers a rebuild, so a built empty string stays cached.
            if (translationValue == null) {
                translationValue = Lockit.GetLockit(translationId).Replace(questGoal.TranslationReplacementKey, questGoal.TranslationReplacementValue);
                // Replacements run in order, first the goal and then each condition in list order,
                // so a later key can also match text inserted by an earlier replacement.
                foreach(QuestConditionContentModel condition in questConditions)
                {
                    translationValue = translationValue.Replace(condition.TranslationReplacementKey, condition.TranslationReplacementValue);
                }
            }
            return translationValue;
        }
    }
}
