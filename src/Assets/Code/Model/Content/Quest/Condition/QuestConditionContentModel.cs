/*
 * Turns a quest message's conditions into condition models, choosing the subclass from each
 * condition's type. Each condition exposes a placeholder key and a replacement value for quest
 * text. The value is built on first read by the subclass's CreateTranslationReplacementValue and
 * then cached.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;
using System;

namespace Assets.Code.Model.Content.Quest.Condition
{
	public class QuestConditionContentModel
	{
		protected string translationReplacementId;
		protected string translationReplacementValue;

		protected QuestConditionContentModel(QuestConditionTypeEnumProto conditionTypeProto,
											 string value)
		{
			Type = conditionTypeProto;
			// A FISH condition gets the key "{qc_fish}".
			TranslationReplacementKey = "{qc_" + conditionTypeProto.ToString().ToLower() + "}";
			// A null value throws NullReferenceException here.
			translationReplacementId = value.ToLower();
		}

		public static List<QuestConditionContentModel> CreateFromQuestMsg(QuestMsg questMsg, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories, Dictionary<string, FishContentModel> fish)
		{
			// Conditions keep the message's order.
			return questMsg.conditions.ConvertAll(condition => CreateCondition(condition, fishSizeCategories, fish));
		}

		private static QuestConditionContentModel CreateCondition(ConditionMsg conditionMsg, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories, Dictionary<string, FishContentModel> fish)
		{
			switch (conditionMsg.conditionType)
			{
				case QuestConditionTypeEnumProto.FISH:
					return new FishQuestConditionContentModel(conditionMsg.conditionType, conditionMsg.value, fish);
				case QuestConditionTypeEnumProto.POINTS:
					return new PointsQuestConditionContentModel(conditionMsg.conditionType, conditionMsg.value);
				case QuestConditionTypeEnumProto.WEIGHT:
					return new WeightQuestConditionContentModel(conditionMsg.conditionType, conditionMsg.value);
				case QuestConditionTypeEnumProto.SIZE:
					return new SizeQuestConditionContentModel(conditionMsg.conditionType, conditionMsg.value,
						fishSizeCategories);
				// Types without their own subclass resolve their value through GetLockit on the
				// lowercased value.
				default:
					return new QuestConditionContentModel(conditionMsg.conditionType, conditionMsg.value);
			}
		}

		public string TranslationReplacementKey { get; private set; }

		public string TranslationReplacementValue
		{
			get
			{
				// The value is built once and reused; a null result is rebuilt on every read.
				if (translationReplacementValue == null)
				{
					translationReplacementValue = CreateTranslationReplacementValue();
				}

				return translationReplacementValue;
			}
		}

		public QuestConditionTypeEnumProto Type { get; private set; }

		protected virtual string CreateTranslationReplacementValue()
		{
			return translationReplacementId.GetLockit();
		}
	}
}
