/*
 * Builds a story quest from two messages. The base quest is looked up by questID and handed to the
 * base constructor. The story message then adds the tutor, the intro and outro text lists, the
 * title and description translation ids, and the thumbnail. The translated title and description
 * are produced on read through Translate, not at construction.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Quest.Condition;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Content.Quest
{
    public class StoryQuestContentModel: TutorQuestContentModel
    {
        private string TitleTranslationId { get; set; }
        private string DescriptionTranslationId { get; set; }

        private string descriptionTranslation, titleTranslation;

        public AssetBundleEntryModel ThumbnailIcon { get; set; }

        /// <summary>
        /// The backing field is passed by reference together with the id. Translate receives the
        /// same field on every read of this property.
        /// </summary>
        public string TitleTranslation { get { return Translate(ref titleTranslation, TitleTranslationId); } }
        public string DescriptionTranslation { get { return Translate(ref descriptionTranslation, DescriptionTranslationId); } }

        public override QuestType Type { get { return QuestType.STORY; } }

        public StoryQuestContentModel(Dictionary<String, RewardContentModel> rewards, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories,
            Dictionary<string, FishContentModel> allFish, Dictionary<String, TutorAssetBundleContentModel> tutors, Dictionary<string, QuestMsg> baseStoryQuests,
            StoryQuestMsg storyQuest) : base(rewards, fishSizeCategories, allFish, baseStoryQuests[storyQuest.questID])
        {
            // The tutor is resolved by characterID through the indexer, so an unknown character id
            // throws KeyNotFoundException.
            Tutor = tutors[storyQuest.characterID];
            IntroTranslations = storyQuest.introTranslations;
            OutroTranslations = storyQuest.outroTranslations;
            TitleTranslationId = storyQuest.titleTranslationId;
            DescriptionTranslationId = storyQuest.questDescriptionId;
            ThumbnailIcon = AssetBundleEntryModel.Create(storyQuest.thumbnailIcon);
        }
    }
}
