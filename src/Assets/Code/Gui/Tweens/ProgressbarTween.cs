/*
 * A float tween that drives the CurrentValue of the ProgressBar component on the tweened
 * GameObject. It plugs static get, set, lerp and distance delegates into SingleParameterTween. The
 * first constructor takes an explicit start value; the second passes no initValue to the base
 * class.
 */
using Assets.Code.Gui;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.Gui.Tweens
{
    public class ProgressBarTween : SingleParameterTween<float>
    {
        /// <summary>
        /// The delegates are created once and shared by every instance.
        /// </summary>
        private static TweenDelegates.GetValueDelegate<float> GetValueDel = GetValue;
        private static TweenDelegates.SetValueDelegate<float> SetValueDel = SetValue;
        private static TweenDelegates.ValueLerpDelegate<float> LerpDel = TweenLerp.LerpFloat;
        private static TweenDelegates.DistanceDelegate<float> DistanceDel = TweenDistance.DistanceFromFloat;

        public ProgressBarTween(float initValue, float targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
            : base(GetValueDel, SetValueDel, LerpDel, DistanceDel, initValue, targetValue, time, allowOutOfBounds, tweenDynamic)
        {
        }

        public ProgressBarTween(float targetValue, float time, bool allowOutOfBounds, TweenDelegates.TweenDynamicDelegate tweenDynamic = null)
            : base(GetValueDel, SetValueDel, LerpDel, DistanceDel, targetValue, time, allowOutOfBounds, tweenDynamic)
        {
        }

        private static float GetValue(object obj)
        {
            // The tweened object must be a GameObject with a ProgressBar. Otherwise `as` yields
            // null and the next line throws.
            GameObject go = obj as GameObject;
            return go.GetComponent<ProgressBar>().CurrentValue;
        }

        private static void SetValue(object obj, float v)
        {
            GameObject go = obj as GameObject;
            go.GetComponent<ProgressBar>().CurrentValue = v;
        }
    }
}
