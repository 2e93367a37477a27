/*
 * Tracks the runtime progress of one tutorial mini-step: a completed flag set by the owning step,
 * and a set of local sub-step names finished on the client. Its other data comes straight from the
 * content model. Changes raise the base model's update signal, which the owning TutorialStepModel
 * forwards upward.
 */
namespace Assets.Code.Model.Tutorial
{
	using Content.Tutorial;
	using System.Collections.Generic;
	using System.Linq;

	public class TutorialMiniStepModel : BaseUpdatableModel
	{
		private TutorialStepModel stepModel;
		private TutorialMiniStepContentModel contentModel;
		private bool isCompleted;

		/// <summary>
		/// Duplicates are ignored, and no method here removes entries, so the set only grows.
		/// </summary>
		private HashSet<string> localStepFinished = new HashSet<string>();

		public TutorialMiniStepModel(TutorialStepModel stepModel, TutorialMiniStepContentModel contentModel)
		{
			this.stepModel = stepModel;
			this.contentModel = contentModel;
		}

		public void UpdateLocalStep(string step)
		{
			// Signalling only for a new name means repeated calls with the same step raise no
			// update.
			if(!localStepFinished.Contains(step))
			{
				localStepFinished.Add(step);
				SignalUpdate();
			}
		}

		public void UpdateLocalStep(IEnumerable<string> localSteps)
		{
			// Wraps the loop in the base model's Lock and Unlock, the same pairing the other
			// tutorial models put around grouped changes.
			Lock();
			foreach(string step in localSteps)
			{
				UpdateLocalStep(step);
			}
			Unlock();
		}

		public bool IsLocalStepFinished(string localStep)
		{
			return localStepFinished.Contains(localStep);
		}

		public string Id
		{
			get
			{
				return contentModel.Id;
			}
		}

		public string StepId
		{
			get
			{
				return stepModel.Id;
			}
		}

		public bool IsCompleted
		{
			get
			{
				return isCompleted;
			}
			// Internal, so only code in this assembly changes it, such as
			// TutorialStepModel.SetCurrentMiniStepId.
			internal set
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

		public ICollection<string> Translations
		{
			get
			{
				return contentModel.Translations;
			}
		}

		public string TranslationTag
		{
			get
			{
				return contentModel.TranslationTag;
			}
		}

		public AssetBundleEntryModel Character
		{
			get
			{
				return contentModel.Character;
			}
		}

		public IEnumerable<string> LocalSteps
		{
			get
			{
				// Returns the live set, not a copy, so callers see later additions.
				return localStepFinished;
			}
		}

		public List<string> AvailableLures
		{
			get
			{
				return contentModel.AvailableLures;
			}
		}

		public string StepType
		{
			get
			{
				return contentModel.StepType;
			}
		}
	}
}
