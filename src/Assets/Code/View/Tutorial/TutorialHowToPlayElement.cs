/*
 * Opens the how-to-play window once per showing, when the element turns on and the HowToPlay
 * setting is not None. Closing the window calls NotifyFinished, which clears isShown and marks the
 * howToPlay local step on the processed ministep.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Tutorial;
using Assets.Code.StateMachines.GameStateMachine;

namespace Assets.Code.View.Tutorial
{
	public class TutorialHowToPlayElement : TutorialElement
	{
		[UnityEngine.SerializeField]
		private List<string> tags;

		private bool isShown;

		protected override void Process(TutorialModel model, bool enabled)
		{
			if (enabled && !isShown && base.Content.Settings.HowToPlay != HowToPlayType.None)
			{
				isShown = true;
				HowToPlayWindowState howToPlayWindowState = base.Game.GameStateMachine.AddState<HowToPlayWindowState>();
				howToPlayWindowState.destroyed += NotifyFinished;
			}
		}

		protected override void OnFinished()
		{
			isShown = false;
			ProcessedMinistep.UpdateLocalStep("howToPlay");
		}
	}
}
