/*
 * Holds a fixed, ordered array of quests, the current quest, and how many quests in array order
 * are completed. Each quest's update event is forwarded to this model's SignalUpdate. Setting
 * CompletedQuestCount marks the first that many quests completed and calls the
 * OnCurrentQuestChanged hook when the count changes.
 */
using System;
using System.Collections.Generic;

namespace Assets.Code.Model.Quest
{
    public class QuestsModel<T> : BaseUpdatableModel where T : QuestModel, TutorQuestModel
	{
		private T[] quests;
		private T currentQuest;
		/// <summary>
		/// Starts at -1 so LastCompletedQuest gives null and any first count of 0 or more registers
		/// as a change.
		/// </summary>
		private int completedQuestCount = -1;

		public QuestsModel(T[] quests)
		{
			this.quests = quests;
			Array.ForEach(quests, quest => quest.update += SignalUpdate);
		}

		public T GetQuest(int index)
		{
			return quests[index];
		}

		public T GetQuest(string id)
		{
			return Array.Find(quests, (T quest) => quest.Id == id);
		}

		public int CompletedQuestCount
		{
			get {
				return completedQuestCount;
			}
			protected set {
				Lock();
				if (UpdateValue(ref completedQuestCount, value)) {
					OnCurrentQuestChanged();
				}
				// Runs even when the count did not change and clamps to the array length, so a
				// count of 5 with 3 quests marks all 3 completed.
				for (int i = 0; i < Math.Min(completedQuestCount, quests.Length); i++) {
					quests[i].MarkCompleted();
				}
				Unlock();
			}
		}

		public T CurrentQuest
		{
			get {
				return currentQuest;
			}
			set {
				UpdateValue(ref currentQuest, value);
			}
		}

		public ICollection<T> Quests
		{
			get {
				return quests;
			}
		}

		public T LastCompletedQuest
		{
			get {
				// Index count-1 is the last completed quest in array order; a count of 0 or the
				// initial -1 gives null, and the count must not exceed the number of quests.
				return completedQuestCount > 0 ? quests[completedQuestCount - 1] : null;
			}
		}

		protected virtual void OnCurrentQuestChanged()
		{
		}
	}
}
