/*
 * Scales an object between two Vector3 scales over a set time. SingleParameterTween does the
 * stepping through a scale getter and setter selected by scaleMode, plus Vector3 lerp and distance
 * functions. The stored scaleMode lets OnAttached pick the scaled object once Target is assigned.
 */
using UnityEngine;

public class ScaleTween : SingleParameterTween<Vector3>
{
	/// <summary>
	/// Assigned only in the constructors, which keeps OnAttached on the same mode as the getter and
	/// setter.
	/// </summary>
	TweenScaleMode scaleMode;

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="scaleMode">Local or Global</param>
	/// <param name="initValue">Scale Vector3 init value. If you want to use current value, put TweenValue.GetScaleGetter(scaleMode)(your_object) as start value</param>
	/// <param name="targetValue">Scale Vector3 target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">For InOutQuad-like animations. Should probably be true</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public ScaleTween(TweenScaleMode scaleMode, Vector3 initValue, Vector3 targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetScaleGetter(scaleMode), TweenValue.GetScaleSetter(scaleMode), TweenLerp.LerpVector3, TweenDistance.DistanceFromVector3, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		// Stored after the base call and first read in OnAttached.
		this.scaleMode = scaleMode;
	}

	/// <summary>
	/// 'From current' value constructor
	/// </summary>
	/// <param name="scaleMode">Local or Global</param>
	/// <param name="targetValue">Scale Vector3 target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">For InOutQuad-like animations. Should probably be true</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public ScaleTween(TweenScaleMode scaleMode, Vector3 targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetScaleGetter(scaleMode), TweenValue.GetScaleSetter(scaleMode), TweenLerp.LerpVector3, TweenDistance.DistanceFromVector3, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		// Same wiring as the first constructor, except that no start scale reaches the base.
		this.scaleMode = scaleMode;
	}

	/// <summary>
	/// Passes SetupTarget the object TweenValue yields for scaleMode and Target.
	/// </summary>
	override public void OnAttached()
	{
		SetupTarget(TweenValue.GetScaleTargetObject(scaleMode, Target));
	}
}
