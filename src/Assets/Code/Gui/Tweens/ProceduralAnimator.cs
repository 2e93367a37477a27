namespace Assets.Code.Gui.Tweens
{
	using System;
	using System.Collections;

	using UnityEngine;

	/// <summary>
	/// Animator capable perform Tweens, see <see cref="TweenAnimation"/>
	/// </summary>
	public class ProceduralAnimator : AdvancedAnimator
	{
		protected override void DoRun(GameObject go, string animationName, Hashtable parameters, Action onFinish)
		{
			var animation = go.GetComponent<TweenAnimation>();
			animation.Run(parameters, onFinish);
		}
	}
}
