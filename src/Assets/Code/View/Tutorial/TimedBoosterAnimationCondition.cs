/*
 * Passes while the serialized booster tween is animating, and asks for re-evaluation when the
 * tween starts and when it finishes.
 */
using Assets.Code.Gui.Tweens;

namespace Assets.Code.View.Tutorial
{
	public class TimedBoosterAnimationCondition : CustomTutorialCondition
	{
		[UnityEngine.SerializeField]
		private MainscreenWindowShowBoosterTween tween;

		private void Awake()
		{
			tween.onStarted += NotifyUpdate;
			tween.onFinished += NotifyUpdate;
		}

		public override bool Check(TutorialElement element, Model.Tutorial.TutorialModel model)
		{
			return tween.IsDuringAnimation();
		}
	}
}
