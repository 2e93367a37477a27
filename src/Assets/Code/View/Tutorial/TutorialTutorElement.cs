/*
 * When the element turns on, opens the tutor window with the current ministep's character and
 * texts, provided the ministep's translation tag is listed in tags. On close, NotifyFinished
 * clears isShown and marks the tutor local step.
 */
using System.Collections.Generic;
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.GameStateMachine;
using Dallato.Options;

namespace Assets.Code.View.Tutorial
{
	public class TutorialTutorElement : TutorialElement
	{
		[UnityEngine.SerializeField]
		private List<string> tags;

		[UnityEngine.SerializeField]
		private string[] replaceTextsForNextTime;

		[UnityEngine.SerializeField]
		private BoolOption skipable;

		private bool isShown;

		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled && !isShown)
			{
				isShown = true;
				TutorWindowState tutorWindowState = base.Game.GameStateMachine.AddState<TutorWindowState>();
				tutorWindowState.destroyed += NotifyFinished;
				// The texts are the ministep's translations the first time, and
				// replaceTextsForNextTime once tutor is finished; skipable defaults to true.
				tutorWindowState.Setup(model.CurrentMiniStep.Character, (!model.CurrentMiniStep.IsLocalStepFinished("tutor")) ? model.CurrentMiniStep.Translations : replaceTextsForNextTime, skipable.GetValue(defaultValue: true));
			}
		}

		protected override bool CheckContext(TutorialModel model)
		{
			bool result;
			// With replacement texts, the tutor can appear again; without them, it stops once
			// tutor is finished.
			if (replaceTextsForNextTime.Length > 0)
			{
				result = tags.Contains(model.CurrentMiniStep.TranslationTag);
			}
			else
			{
				result = tags.Contains(model.CurrentMiniStep.TranslationTag) && !model.CurrentMiniStep.IsLocalStepFinished("tutor");
			}
			return result;
		}

		protected override void OnFinished()
		{
			isShown = false;
			ProcessedMinistep.UpdateLocalStep("tutor");
		}
	}
}
