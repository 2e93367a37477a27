/*
 * Holds the runtime state of one tutorial step: its completed flag, which mini-step is current,
 * and the mini-step models built from content. TutorialModel calls Update, which sets the flag and
 * then picks the current mini-step. Every mini-step before the current one is marked completed and
 * the rest are not. Mini-step update signals are forwarded through this step's own signal, and
 * steps sort by their content's ordering.
 */
namespace Assets.Code.Model.Tutorial
{
	using Content.Tutorial;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class TutorialStepModel : BaseUpdatableModel, IComparable<TutorialStepModel>
	{
		private TutorialStepContentModel contentModel;
		private TutorialMiniStepModel[] miniSteps;
		private bool isCompleted;
		private int currentMiniStep = -1;

		public TutorialStepModel(TutorialStepContentModel contentModel)
		{
			this.contentModel = contentModel;
			// Each mini-step gets a reference back to this step so it can report StepId.
			miniSteps = contentModel.MiniSteps
				.Select(miniStep => new TutorialMiniStepModel(this, miniStep))
				.ToArray();

			foreach(TutorialMiniStepModel miniStep in miniSteps)
				miniStep.update += SignalUpdate;
		}

		public void Update(bool isCompleted, string currentMiniStepId)
		{
			Lock();
			IsCompleted = isCompleted;
			SetCurrentMiniStepId(currentMiniStepId);
			Unlock();
		}

		public TutorialMiniStepModel GetMiniStep(int index)
		{
			return index >= 0 && index < miniSteps.Length ? miniSteps[index] : null;
		}

		public TutorialMiniStepModel GetMiniStep(string id)
		{
			// First throws when no mini-step has the id. GetMinistepIndex returns -1 instead, and
			// the int overload returns null.
			return miniSteps.First(m => m.Id == id);
		}

		public int GetMinistepIndex(string id)
		{
			return Array.FindIndex(miniSteps, m => m.Id == id);
		}

		public string Id
		{
			get
			{
				return contentModel.Id;
			}
		}

		public ICollection<TutorialMiniStepModel> MiniSteps
		{
			get
			{
				return miniSteps;
			}
		}

		public TutorialMiniStepModel CurrentMiniStep
		{
			get
			{
				return GetMiniStep(currentMiniStep);
			}
		}

		public TutorialMiniStepModel LastMiniStep
		{
			get
			{
				// Null when the step has no mini-steps, because index -1 fails the range check.
				return GetMiniStep(miniSteps.Length - 1);
			}
		}

		public bool IsCompleted
		{
			get
			{
				return isCompleted;
			}
			private set
			{
				UpdateValue(ref isCompleted, value);
			}
		}

		public int Order
		{
			get
			{
				return contentModel.Order;
			}
		}

		public bool CanSkip
		{
			get
			{
				return contentModel.CanSkip;
			}
		}

		private void SetCurrentMiniStepId(string miniStepId)
		{
			// value stays -1 until the id is found, so mini-steps before the match are marked
			// completed and the match and everything after it are not. Example: ids a, b, c with
			// miniStepId b give a true, b false, c false and index 1. A null or unknown id marks
			// all of them completed and leaves the index at -1. If ids repeat, the last match
			// becomes current.
			int value = -1;

			for(int i = 0; i < miniSteps.Length; i++)
			{
				if(miniSteps[i].Id == miniStepId)
					value = i;

				miniSteps[i].IsCompleted = value == -1;
			}

			UpdateValue(ref currentMiniStep, value);
		}

		#region IComparable implementation
		public int CompareTo(TutorialStepModel other)
		{
			// Ordering is delegated to the content models. A null other throws.
			return contentModel.CompareTo(other.contentModel);
		}
		#endregion
	}
}
