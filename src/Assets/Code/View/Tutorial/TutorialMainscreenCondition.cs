/*
 * Passes when the main screen window is ready for tutorials and not paused, and re-checks on the
 * window's tutorialChanged event. For tutorials listed in tutorialsWhereUpgradeAfterOpenBooster,
 * the lure_upgrade ministep is held back until its open_booster local step is done.
 */
using System;
using Assets.Code.Model.Tutorial;
using Assets.Code.View.Windows;

namespace Assets.Code.View.Tutorial
{
	public class TutorialMainscreenCondition : CustomTutorialCondition
	{
		[UnityEngine.SerializeField]
		private MainscreenWindow window;

		[UnityEngine.SerializeField]
		private string[] tutorialsWhereUpgradeAfterOpenBooster;

		private void Awake()
		{
			window.tutorialChanged += NotifyUpdate;
		}

		public override bool Check(TutorialElement element, TutorialModel model)
		{
			if (Array.Find(tutorialsWhereUpgradeAfterOpenBooster, (string f) => f == model.Id) != null && model.CurrentMiniStep.Id == "lure_upgrade" && !model.CurrentMiniStep.IsLocalStepFinished("open_booster"))
			{
				return false;
			}
			return window.ReadyForTutor && !window.IsPaused;
		}
	}
}
