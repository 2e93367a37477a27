/*
 * Animates an object's Euler rotation between two Vector3 values over a set time.
 * SingleParameterTween does the stepping with a getter and setter chosen by rotationMode, a
 * Vector3 lerp and a Vector3 distance function. The mode is stored so OnAttached can later resolve
 * the object the rotation applies to.
 */
using UnityEngine;

public class EulerRotationTween : SingleParameterTween<Vector3>
{
	/// <summary>
	/// Local or global choice reused in OnAttached; it is only set in the constructors, so it
	/// always matches the mode used for the getter and setter.
	/// </summary>
	RotationMode rotationMode;

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="rotationMode">Local or global?</param>
	/// <param name="initValue">Euler angles Vector3 init value. If you want to use current value, put TweenValue.GetEulerRotationGetter(rotationMode)(your_object) as start value</param>
	/// <param name="targetValue">Euler angles Vector3 target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">For InOutQuad-like animations. Should probably be true</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public EulerRotationTween(RotationMode rotationMode, Vector3 initValue, Vector3 targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetEulerRotationGetter(rotationMode), TweenValue.GetEulerRotationSetter(rotationMode), TweenLerp.LerpVector3, TweenDistance.DistanceFromVector3, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		this.rotationMode = rotationMode;
	}

	/// <summary>
	/// 'From current' value constructor
	/// </summary>
	/// <param name="rotationMode">Local or global?</param>
	/// <param name="targetValue">Euler angles Vector3 target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">For InOutQuad-like animations. Should probably be true</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public EulerRotationTween(RotationMode rotationMode, Vector3 targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetEulerRotationGetter(rotationMode), TweenValue.GetEulerRotationSetter(rotationMode), TweenLerp.LerpVector3, TweenDistance.DistanceFromVector3, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		// Without initValue the base class receives only the target angles.
		this.rotationMode = rotationMode;
	}

	/// <summary>
	/// Hands SetupTarget the rotation target that TweenValue resolves for rotationMode and Target,
	/// not Target directly.
	/// </summary>
	override public void OnAttached()
	{
		SetupTarget(TweenValue.GetEulerRotationTargetObject(rotationMode, Target));
	}
}
