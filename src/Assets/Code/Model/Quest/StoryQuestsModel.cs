/*
 * Tracks the story quest line for a fishery: which quest is current, how many are completed,
 * whether the current quest is locked and which lure it needs, and the flags behind story quest
 * notifications. Update reads the fishery proto inside one Lock/Unlock pair, setting the current
 * quest first and the completed count last. It then raises newStoryQuest if the server moved the
 * current quest on. Progress events from every story quest are re-raised as this model's
 * progressUpdate, and the base hook for completed-count changes is re-raised as
 * currentStoryQuestChanged.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Model.Item;
using Assets.Code.Model.Reward;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Tutor;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Reward;

namespace Assets.Code.Model.Quest
{
    public class StoryQuestsModel : QuestsModel<StoryQuestModel>, ProgressNotification
    {
        private bool isStoryQuestNew = false;
        /// <summary>
        /// Set when the current quest goes from locked to unlocked and cleared by
        /// ClearDoneNotification; it feeds DoneNotification. isStoryQuestNew above is likewise set
        /// only by MarkNew and cleared by ClearNewNotification.
        /// </summary>
        private bool unlocked = false;
        
        public event System.Action progressUpdate;

        public event System.Action currentStoryQuestChanged;

        public event System.Action<StoryQuestModel> newStoryQuest;

        /// <summary>
        /// Wraps each content entry in a StoryQuestModel and keeps the content order, which the
        /// base class treats as completion order.
        /// </summary>
        public StoryQuestsModel(ICollection<StoryQuestContentModel> storyQuests) : 
         base(storyQuests.Select(quest => new StoryQuestModel(quest)).ToArray())
        {
            foreach (StoryQuestModel quest in Quests)
            {
                quest.progressUpdate += OnProgressUpdated;
            }
        }

        public void Update(Fishery fisheryProto, ContentModel contentModel)
        {
            Lock();
            bool newQuestAddedAutomatically = false;
            if (fisheryProto.storyQuest.currentQuest != null) {
                CurrentStoryQuestInfo storyQuestInfo = fisheryProto.storyQuest.currentQuest;
                // Only a change from one quest to a different one counts; a first quest arriving
                // after null does not raise newStoryQuest.
                if (CurrentQuest != null && CurrentQuest.Id != storyQuestInfo.questId)
                {
                    newQuestAddedAutomatically = true;
                }

                CurrentQuest = GetQuest(storyQuestInfo.questId);
                // Uses the old Locked value before it is overwritten, so unlocked becomes true
                // only when the quest was locked and the proto now says unlocked. Any other case
                // writes false, which clears a pending unlock.
                UpdateValue(ref unlocked, Locked && !storyQuestInfo.locked);
                Locked = storyQuestInfo.locked;
                // These proto fields are optional; missing values give a null lure and a level of
                // -1.
                RequiredLure = storyQuestInfo.requiredLureIdSpecified ? contentModel.GetLure(storyQuestInfo.requiredLureId) : null;
                RequiredLureLevel = storyQuestInfo.requiredLureLevelSpecified ? storyQuestInfo.requiredLureLevel : -1;
            } else {
                // With no current quest, the lock and lure properties keep their previous values.
                CurrentQuest = null;
            }

            // Set after CurrentQuest so that quests are marked completed and
            // currentStoryQuestChanged fires with the new current quest already in place.
            CompletedQuestCount = fisheryProto.storyQuest.completedQuestsAmount;
            if (newQuestAddedAutomatically)
            {
                // Invoked without a null check, so newStoryQuest must have a subscriber whenever
                // the current quest changes to a different one.
                newStoryQuest(CurrentQuest);
            }
            Unlock();
        }
        
        #region observable properties
        public LureContentModel RequiredLure {
            get;
            private set;
        }

        public int RequiredLureLevel
        {
            get;
            private set;
        }

        public bool Locked
        {
            get;
            private set;
        }
        #endregion
        
        public bool DoneNotification()
        {
            // True when the current quest is completed or was just unlocked; false when there is
            // no current quest.
            return CurrentQuest != null && (CurrentQuest.IsCompleted || unlocked);
        }

        public void ClearDoneNotification()
        {
            UpdateValue(ref unlocked, false);
        }

        public bool NewNotification()
        {
            return isStoryQuestNew;
        }

        public void ClearNewNotification()
        {
            UpdateValue(ref isStoryQuestNew, false);
        }

        public void ClearProgress()
        {
            foreach (StoryQuestModel quest in Quests)
            {
                quest.ClearProgress();
            }
        }

        public bool HasProgress
        {
            get
            {
                // Checks every story quest, not only the current one, for a progress change since
                // its last ClearProgress.
                return Quests.Any(quest => quest.HasProgress);
            }
        }

        protected override void OnCurrentQuestChanged()
        {
            base.OnCurrentQuestChanged();
            if (currentStoryQuestChanged != null)
            {
                currentStoryQuestChanged();
            }
        }

        void OnProgressUpdated()
        {
            if (progressUpdate != null)
            {
                progressUpdate();
            }
        }

        internal void MarkNew()
        {
            UpdateValue(ref isStoryQuestNew, true);
        }
    }
}
