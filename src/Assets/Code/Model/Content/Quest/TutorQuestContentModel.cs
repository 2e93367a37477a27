/*
 * An abstract quest that adds a tutor character plus intro and outro text lists to a
 * QuestContentModel. The constructor only forwards to the base class. Subclasses such as
 * StoryQuestContentModel fill the protected setters afterwards.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Content.Quest
{
    public abstract class TutorQuestContentModel : QuestContentModel
    {
        public TutorAssetBundleContentModel Tutor { get; protected set; }

        public ICollection<String> IntroTranslations { get; protected set; }
        public ICollection<String> OutroTranslations { get; protected set; }

        /// <summary>
        /// Tutor, IntroTranslations and OutroTranslations stay null until a subclass constructor
        /// assigns them.
        /// </summary>
        public TutorQuestContentModel(Dictionary<String, RewardContentModel> rewards, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories,
            Dictionary<string, FishContentModel> allFish, QuestMsg quest) : base(rewards, fishSizeCategories, allFish, quest) { }
    }
}
