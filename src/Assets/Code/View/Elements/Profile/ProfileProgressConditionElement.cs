/*
 * Shows one fishery progress condition (boss quests, fish, collections or story quests) as a
 * label, a value/max counter and a basic or done state. The serialized type chooses which pair of
 * FisheryModel counts is read and which translation key labels it. Setup stores the model so that
 * SetupType can redraw the element when the type changes later.
 */
using System;
using UnityEngine;
using Assets.Code.Gui;
using Dallato;
using Assets.Code.Model.Player;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Elements.Profile
{
    public class ProfileProgressConditionElement : MonoBehaviour
    {
        [SerializeField]
        private ConditionType type;

        [SerializeField]
        private TextContent nameText;

        [SerializeField]
        private TextContent valueText;

        [SerializeField]
        private FisheryProgressConditionStateSwitch progressStateSwitch;

        private FisheryModel model;

        public event System.Action<string> claimRewards;

        public void SetupType(ConditionType type)
        {
            // Redraws only when the type actually changes and a model has already been given.
            if (this.type != type)
            {
                this.type = type;
                if (model != null)
                {
                    Setup(model);
                }
            }
        }

        public void Setup(FisheryModel model)
        {
            this.model = model;
            // Assigns the translation key for the current type, not translated text; an unknown
            // type gives null.
            nameText.Text = GetTranslationId();
            int value, maxValue;
            GetValueAndMaxValue(out value, out maxValue);
            // For example, 3 of 10 completed shows "3/10" in the basic state, and 10 of 10 shows
            // "10/10" as done.
            valueText.Text = value + "/" + maxValue;
            // Done whenever value is not below maxValue, so the 0/0 left by an unmatched type also
            // counts as done.
            progressStateSwitch.Switch(value < maxValue ? FisheryProgressConditionStateSwitch.State.BASIC : FisheryProgressConditionStateSwitch.State.DONE);
        }

        private string GetTranslationId()
        {
            switch (type)
            {
                case ConditionType.BOSS:
                    return "profileProgressConditionBoss";
                case ConditionType.FISH:
                    return "profileProgressConditionFish";
                case ConditionType.COLLECTIONS:
                    return "profileProgressConditionCollections";
                case ConditionType.STORY_QUEST:
                    return "profileProgressConditionQuests";
                default:
                    return null;
            }
        }

        private void GetValueAndMaxValue(out int value, out int maxValue)
        {
            value = 0;
            maxValue = 0;
            switch (type)
            {
                case ConditionType.BOSS:
                    value = model.CompletedBossQuestCount;
                    maxValue = model.BossQuestCount;
                    break;
                case ConditionType.COLLECTIONS:
                    value = model.CompletedCollectionCount;
                    maxValue = model.TotalCollectionCount;
                    break;
                case ConditionType.STORY_QUEST:
                    value = model.CompletedStoryQuestCount;
                    maxValue = model.StoryQuestCount;
                    break;
                case ConditionType.FISH:
                    value = model.CaughtFishCount;
                    // Caught fish are counted against the total of non-special fish.
                    maxValue = model.NoSpecialFishCount;
                    break;
                default:
                    break;
            }
        }

        public enum ConditionType
        {
            BOSS,
            FISH,
            COLLECTIONS,
            STORY_QUEST
        }
    }
}
