/*
 * Animates the alpha of a colour-bearing component over a set time by giving SingleParameterTween
 * an alpha getter and setter picked by colorMode, a float lerp and a float distance function. The
 * mode is stored because the object whose alpha is used is only resolved after a Target is
 * attached, in OnAttached.
 */
using UnityEngine;

public class AlphaTween : SingleParameterTween<float>
{
	/// <summary>
	/// Set only in the constructors, so OnAttached resolves the colour target with the same mode
	/// that chose the getter and setter.
	/// </summary>
	TweenColorMode colorMode;

	/// <summary>
	/// Constructor
	/// </summary>
	/// <param name="colorMode">Which type of component you want to tween. If TweenValue.TweenColorMode.CustomColorProfile is definied then you have to call it's SetAlphaGetter, SetAlphaSetter and SetAlphaTargetObject</param>
	/// <param name="initValue">Alpha init value. If you want to use the current alpha value, put TweenValue.GetAlphaGetter(colorMode)(your_object) as Init value</param>
	/// <param name="targetValue">Alpha target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">If not allowed then init and target values will be clamped to [0; 1]</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public AlphaTween(TweenColorMode colorMode, float initValue, float targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetAlphaGetter(colorMode), TweenValue.GetAlphaSetter(colorMode), TweenLerp.LerpFloat, TweenDistance.DistanceFromFloat, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		// Assigned after the base call and first read in OnAttached.
		this.colorMode = colorMode;
	}

	/// <summary>
	/// 'From current' value constructor
	/// </summary>
	/// <param name="colorMode">Which type of component you want to tween. If TweenValue.TweenColorMode.CustomColorProfile is definied then you have to call it's SetAlphaGetter, SetAlphaSetter and SetAlphaTargetObject</param>
	/// <param name="targetValue">Alpha target value</param>
	/// <param name="time">Duration. You will need to call TweenManager's Update method</param>
	/// <param name="allowOutOfBounds">If not allowed then target values will be clamped to [0; 1]</param>
	/// <param name="tweenDynamic">Dynamic callback that allows to change target value. Will be called when Tween starts and when it is looped</param>
	public AlphaTween(TweenColorMode colorMode, float targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
		: base(TweenValue.GetAlphaGetter(colorMode), TweenValue.GetAlphaSetter(colorMode), TweenLerp.LerpFloat, TweenDistance.DistanceFromFloat, targetValue, time, allowOutOfBounds, tweenDynamic)
	{
		// Same wiring as the constructor above, except that the base receives only the target
		// value and no init value.
		this.colorMode = colorMode;
	}

	/// <summary>
	/// Called once Target is set; passes SetupTarget the object TweenValue maps to for this
	/// colorMode and Target, rather than Target itself.
	/// </summary>
	override public void OnAttached()
	{
		SetupTarget(TweenValue.GetColorTargetObject(colorMode, Target));
	}
}
