/*
 * Window state animation that fades a widget's alpha with a single tween whose pacing follows a
 * serialized curve, then restores full opacity once all animations finish.
 */
namespace Assets.Code.StateMachines.Animations
{
	using Assets.Code.Gui;
	using Assets.Code.Utils;
	using UnityEngine;

	public class AlphaBaseStateAnimation : SingleTweenBaseStateAnimation
	{
		[SerializeField]
		private AnimationType animationType = AnimationType.OldStateAnimation;

		[SerializeField]
		private float time = 1f;

		[SerializeField]
		private AnimationCurve animationDynamic = new AnimationCurve(new Keyframe(0.0f, 0.0f), new Keyframe(1.0f, 1.0f));

		protected override Tween CreateTween(Window window)
		{
			// OldStateAnimation builds the tween with a single alpha value of 0, while the other
			// type fades from 0 to 1. Both run for time and use the curve's Evaluate as the
			// easing.
			if(animationType == AnimationType.OldStateAnimation)
			{
				return new AlphaTween(TweenColorMode.DallatoWidget,
					0f,
					time, true,
					animationDynamic.Evaluate);
			}
			else
			{
				return new AlphaTween(TweenColorMode.DallatoWidget,
					0,
					1f,
					time,
					true,
					animationDynamic.Evaluate);
			}
		}

		public override void AfterAllAnimationFinished(GameStateMachine.WindowState windowState)
		{
			base.AfterFinish(windowState);
			// Sets alpha back to 1 while keeping the widget's colour, so the window ends fully
			// visible whatever value the tween stopped on.
			TweenValue.GetColorSetter(TweenColorMode.DallatoWidget)(windowState.Window,
				ColorHelper.GetWithAlpha(windowState.Window.Widget.Color, 1));
		}
	}
}
