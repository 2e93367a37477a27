/*
 * Moves an object between two positions over a set time by feeding SingleParameterTween a position
 * getter and setter picked by positionMode, along with Vector3 lerp and distance functions.
 * positionMode is stored because OnAttached resolves the positioned object from it once Target
 * exists. The two constructors differ only in whether an explicit start position is passed.
 */
using UnityEngine;

public class PositionTween : SingleParameterTween<Vector3>
{
	/// <summary>
	/// Set only in the constructors, so the target resolved in OnAttached always uses the same mode
	/// as the getter and setter.
	/// </summary>
	TweenPositionMode positionMode;

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="positionMode">Local or global?</param>
	/// <param name="initValue">Position Vector3 init value. If you want to use current value, put TweenValue.GetPositionGetter(positionMode)(your_object) as start value</param>
	/// <param name="targetValue">Position Vector3 target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">For InOutQuad-like animations. Should probably be true</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public PositionTween(TweenPositionMode positionMode, Vector3 initValue, Vector3 targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetPositionGetter(positionMode), TweenValue.GetPositionSetter(positionMode), TweenLerp.LerpVector3, TweenDistance.DistanceFromVector3, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		this.positionMode = positionMode;
	}

	/// <summary>
	/// 'From current' value constructor
	/// </summary>
	/// <param name="positionMode">Local or global?</param>
	/// <param name="targetValue">Position Vector3 target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">For InOutQuad-like animations. Should probably be true</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public PositionTween(TweenPositionMode positionMode, Vector3 targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetPositionGetter(positionMode), TweenValue.GetPositionSetter(positionMode), TweenLerp.LerpVector3, TweenDistance.DistanceFromVector3, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		// Without initValue the base gets only the target position.
		this.positionMode = positionMode;
	}

	/// <summary>
	/// Resolves the positioned object for positionMode from Target and passes it to SetupTarget.
	/// </summary>
	override public void OnAttached()
	{
		SetupTarget(TweenValue.GetPositionTargetObject(positionMode, Target));
	}
}
