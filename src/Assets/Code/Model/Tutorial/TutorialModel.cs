/*
 * Mirrors the server's tutorial state over the static tutorial content. It creates one
 * TutorialStepModel per content step and forwards their update signals as its own. Update takes a
 * Tutorial proto, marks every step before the named one completed, and makes the named step
 * current with the given mini-step. It logs an error when a non-empty step id matches no step.
 * Accessors expose the current step and mini-step, lookups by index or id, and content flags.
 */
namespace Assets.Code.Model.Tutorial
{
	using Assets.Code.Model.Content.Tutorial;
	using Assets.Code.Utils.Logging;
	using System;
	using System.Linq;

	public class TutorialModel : BaseUpdatableModel
	{
		private const string TAG = "TutorialModel";

		private TutorialContentModel contentModel;

		private TutorialStepModel[] steps;
		/// <summary>
		/// -1 means there is no current step, so CurrentStep returns null and IsActive returns
		/// false.
		/// </summary>
		private int currentStep = -1;

		public TutorialModel(TutorialContentModel contentModel)
		{
			this.contentModel = contentModel;
			steps = new TutorialStepModel[contentModel.StepCount];

			for(int i = 0; i < contentModel.StepCount; i++)
			{
				steps[i] = new TutorialStepModel(contentModel.GetStep(i));
				steps[i].update += SignalUpdate;
			}
		}

		public void Update(Proto.Tutorial tutorial)
		{
			Lock();

			int index = 0;
			// Reset before the search so that a step id that isn't found leaves the tutorial
			// inactive.
			currentStep = -1;

			foreach(TutorialStepModel step in steps)
			{
				// Steps are walked in array order. Each step before the match is updated as
				// completed with no current mini-step, and steps after the match are left as they
				// were. Example: with steps A, B, C and stepId B, A is completed, B becomes
				// current and C is untouched. If nothing matches, every step is marked completed.
				if(step.Id == tutorial.stepId)
				{
					currentStep = index;
					step.Update(false, tutorial.miniStepId);
					break;
				}
				index++;
				step.Update(true, null);
			}

			// A null or empty id is not logged. Only a non-empty id that matches no step is
			// logged.
			if(IsTutorialStepSpecified(tutorial.stepId) && !IsCurrentStepSpecified)
				Log.Error(null, TAG, "Tutorial step not found in model: " + tutorial.stepId);

			Unlock();
		}

		public string Id
		{
			get
			{
				return contentModel.Id;
			}
		}

		public TutorialStepModel CurrentStep
		{
			get
			{
				return currentStep >= 0 && currentStep < steps.Length ? steps[currentStep] : null;
			}
		}

		public TutorialMiniStepModel CurrentMiniStep
		{
			get
			{
				return CurrentStep != null ? CurrentStep.CurrentMiniStep : null;
			}
		}

		public TutorialStepModel GetStep(int index)
		{
			return index >= 0 && index < steps.Length ? steps[index] : null;
		}

		public TutorialStepModel GetStep(string stepId)
		{
			// Returns null when no step has that id, unlike TutorialStepModel.GetMiniStep(string),
			// which throws.
			return steps.FirstOrDefault(step => step.Id == stepId);
		}

		public int GetStepIndex(string id)
		{
			// Returns -1 when no step has that id.
			return Array.FindIndex(steps, m => m.Id == id);
		}

		public bool IsActive
		{
			get
			{
				return CurrentStep != null;
			}
		}
		public TutorialMiniStepContentModel LastMinistep
		{
			get
			{
				// Read from the content, not the runtime steps. Last throws if there are no steps
				// or if the last step has no mini-steps.
				return contentModel.Steps.Last().MiniSteps.Last();
			}
		}

		#region Convenient accessors for content properties

		public string SkipStep
		{
			get
			{
				return contentModel.SkipStep;
			}
		}

		public bool HasChampionship
		{
			get
			{
				return contentModel.HasChampionship;
			}
		}

		public bool ShowAllHands
		{
			get
			{
				return contentModel.ShowAllHands;
			}
		}
		#endregion

		#region Helper methods
		private bool IsTutorialStepSpecified(string tutorialStep)
		{
			return !string.IsNullOrEmpty(tutorialStep);
		}

		private bool IsCurrentStepSpecified
		{
			get
			{
				return CurrentStep != null;
			}
		}
		#endregion
		public bool ChooseFishAfterCastButton
		{
			get
			{
				return contentModel.ChooseFishAfterCastButton;
			}
		}
	}
}
