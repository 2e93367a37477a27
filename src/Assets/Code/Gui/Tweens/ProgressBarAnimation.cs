/*
 * Starts a ProgressBarTween toward TargetValue on the picked progress bar through
 * TweenManager.Main, passing onFinish on.
 */
namespace Assets.Code.Gui.Tweens
{
	using System;
	using System.Collections;

	using UnityEngine;

	public class ProgressBarAnimation : TweenAnimation
	{
		public ObjectPicker ProgressBarObject;
		public bool UseInitValue;
		public float InitValue;
		public float TargetValue;
		public float TweenTime;
		/// <summary>
		/// Linear(0,1,1,1) is flat at 1 over the whole curve.
		/// </summary>
		public AnimationCurve TweenDynamic = AnimationCurve.Linear(0, 1, 1, 1);

		protected override void DoRun(Hashtable parameter, Action onFinish)
		{
			// InitValue is passed as a start value only with UseInitValue.
			var t = UseInitValue ? new ProgressBarTween(InitValue, TargetValue, TweenTime, true, TweenDynamic.Evaluate) :
				new ProgressBarTween(TargetValue, TweenTime, true, TweenDynamic.Evaluate);
			TweenManager.Main.Add(this.ProgressBarObject.Pick(this.gameObject), onFinish, t);
		}
	}
}
