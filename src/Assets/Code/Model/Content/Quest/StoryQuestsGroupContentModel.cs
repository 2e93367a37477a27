/*
 * Builds the ordered array of story quests for one group. The constructor sorts the message's
 * quest list by its order field and then wraps each entry in a StoryQuestContentModel, passing
 * along the shared lookup dictionaries.
 */
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Proto.Content;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Quest.Condition;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Item;

namespace Assets.Code.Model.Content.Quest
{
    public class StoryQuestsGroupContentModel
    {
        public StoryQuestContentModel[] StoryQuests { get; private set; }

        public StoryQuestsGroupContentModel(StoryQuestsGroupMsg msg, Dictionary<string, FishContentModel> fish,
            Dictionary<string, RewardContentModel> rewards, Dictionary<string, FishSizeCategoryContentModel> fishSizeCategories,
            Dictionary<String, TutorAssetBundleContentModel> tutors, Dictionary<string, QuestMsg> baseStoryQuests)
        {
            // The sort works on msg.storyQuests in place, so the message itself is reordered.
            // List.Sort is not stable, so quests that share an order value may end up in either
            // relative order.
            msg.storyQuests.Sort((a, b) => a.order.CompareTo(b.order));
            // Each quest's constructor can throw if its questID or characterID is missing from the
            // dictionaries. A single bad entry aborts the whole group.
            StoryQuests = msg.storyQuests.ConvertAll(quest => new StoryQuestContentModel(rewards, fishSizeCategories, fish, tutors, baseStoryQuests, quest)).ToArray();

        }
    }
}
