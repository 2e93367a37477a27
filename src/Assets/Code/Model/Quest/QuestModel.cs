/*
 * Holds a quest's progress toward a target and raises progressUpdate whenever that value changes.
 * The abstract base owns the progress state and its rules, while QuestModel<T> answers id,
 * translation, target, reward pack and type from a content model. Progress comes from the server
 * through Update(Quest), or is set to the target by MarkCompleted. Both paths go through the
 * private CurrentValue setter, which uses UpdateValue to detect a change, records whether it was a
 * change from an earlier known value, and notifies listeners. ClearProgress resets that flag.
 */
using UnityEngine;
using System;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Assets.Code.Model.Content.Quest;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Quest.Condition;
using Assets.Code.Enums;

namespace Assets.Code.Model.Quest
{
	public abstract class QuestModel : BaseUpdatableModel, ProgressNotification
	{
		/// <summary>
		/// NaN means no progress has been received yet, so the first real value does not count as
		/// progress (see the setter).
		/// </summary>
		private float currentValue = float.NaN;
		private bool hasProgress = false;

        /// <summary>
        /// Taken from the proto's finished flag. While it is true, QuestModel&lt;T&gt;.TargetValue
        /// returns the current value, so the quest reads as completed at whatever progress it has.
        /// </summary>
        protected bool forceFinished = false;

		protected QuestModel()
		{
		}

		public abstract string Id {
			get;
		}

		public abstract string ConditionTranslation {
			get;
		}

		public abstract float TargetValue {
			get;
		}

		public abstract PackContentModel Pack {
			get;
		}

        public abstract bool HasPack
        {
            get;
        }

		public abstract QuestType Type {
			get;
		}

		public void Update(Proto.Quest questProto)
		{
            // Cleared first so the clamp below uses the content target, not the current value left
            // over from an earlier finished state; with target 10 and progress 12, CurrentValue
            // becomes 10.
            forceFinished = false;
			CurrentValue = Math.Min((float) questProto.progress, TargetValue);
            // Set only after the value is stored, so a finished quest at progress 4 of 10 then
            // reports TargetValue 4 and IsCompleted true.
            forceFinished = questProto.finished;
		}

		public void MarkCompleted()
		{
			// Goes through the setter, so listeners are notified only if the value actually
			// changed.
			CurrentValue = TargetValue;
		}

		public void ClearProgress()
		{
			hasProgress = false;
		}

		#region observable properties
		public float CurrentValue {
			get {
				return currentValue;
			}
			private set {
                float oldValue = currentValue;
				if (UpdateValue(ref currentValue, value))
                {
                    // Becomes true only when an earlier known value changed; the move from the
                    // initial NaN to the first server value leaves it false. It stays true until
                    // ClearProgress.
                    hasProgress = !float.IsNaN(oldValue);
					if (progressUpdate != null) {
						progressUpdate();
					}
				}			
			}
		}
		#endregion

        public bool IsCompleted
		{
			get {
				// Reads the field, so before any update the NaN comparison is false and the quest
				// is not completed.
				return currentValue >= TargetValue;
			}
		}

		public float NormalizedProgress
		{
			get {
				// Float division: progress 3 of target 12 gives 0.25. A target of 0 yields NaN or
				// infinity rather than an exception.
				return CurrentValue / TargetValue;
			}
		}

		public event Action progressUpdate;

		public bool HasProgress {
			get {
				return hasProgress;
			}
		}
	}

	public class QuestModel<T> : QuestModel where T : QuestContentModel
	{
		protected T contentModel;

		public QuestModel(T contentModel)
		{
			this.contentModel = contentModel;
		}

		public override string Id {
			get {
				return contentModel.Id;
			}
		}

		public override string ConditionTranslation {
			get {
				return contentModel.ConditionTranslation;
			}
		}

		public override float TargetValue {
			get {
                // A finished quest's target equals its progress, so IsCompleted is true and
                // NormalizedProgress is 1 for non-zero progress.
                return forceFinished ? this.CurrentValue : contentModel.TargetValue;
			}
		}

		public override PackContentModel Pack {
			get {
				return contentModel.Reward.CurrentPack;
			}
		}

        public override bool HasPack
        {
            get
            {
                return contentModel.HasReward;
            }
        }

        public override QuestType Type
        {
            get
            {
                return contentModel.Type;
            }
        }

        public FishQuestConditionContentModel FishCondition
        {
            get
            {
                return contentModel.FishConditon;
            }
        }

        public bool HasRarityCondition
        {
            get
            {
                return contentModel.HasRarityCondition;
            }
        }

        public bool HasSizeCondition
        {
            get
            {
                return contentModel.HasSizeCondition;
            }
        }
    }
}
