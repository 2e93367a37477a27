/*
 * Animates one value of type U on a target from a start value to a target value, using delegates
 * the caller supplies to read, write, interpolate and measure it. On each step, DoAction advances
 * the elapsed time, T turns that time into an eased factor, and Value blends the start and target
 * values by that factor before setValue writes the result to Target. The start value is either
 * given or read from Target in OnStarted.
 */
using UnityEngine;

#pragma warning disable 1591

public class SingleParameterTween<U> : Tween
{

    /// <summary>
    /// Only the constructor without a start value sets this, so that OnStarted reads the start
    /// value from Target.
    /// </summary>
    bool calculateInitValue = false;
    U initValue;
    U targetValue;
    float fullTime;
    bool allowOutOfBounds;
    float time = 0;

    /// <summary>
    /// WithAvarageSpeed sets this, so that OnStarted replaces fullTime with distance divided by
    /// speed.
    /// </summary>
    bool recalculateTime = false;
    float avarageSpeed = 0;

    protected TweenDelegates.GetValueDelegate<U> getValue;
    protected TweenDelegates.SetValueDelegate<U> setValue;
    protected TweenDelegates.TweenDynamicDelegate tweenDynamic;
    protected TweenDelegates.ValueLerpDelegate<U> lerp;
    protected TweenDelegates.DistanceDelegate<U> getDistance;

    public SingleParameterTween(TweenDelegates.GetValueDelegate<U> getValue, TweenDelegates.SetValueDelegate<U> setValue,
        TweenDelegates.ValueLerpDelegate<U> lerp, TweenDelegates.DistanceDelegate<U> getDistance,
        U initValue, U targetValue, float time, bool allowOutOfBounds,
        TweenDelegates.TweenDynamicDelegate tweenDynamic = null
        )
    {
        this.getValue = getValue;
        this.setValue = setValue;
        this.lerp = lerp;
        this.getDistance = getDistance;
        this.initValue = initValue;
        this.targetValue = targetValue;
        // The 0.001 floor keeps time / fullTime in T from dividing by zero or by a negative
        // duration.
        this.fullTime = Mathf.Max(time, 0.001f);
        this.allowOutOfBounds = allowOutOfBounds;
        this.tweenDynamic = tweenDynamic ?? TweenDynamic.Linear;

    }

    //value will be calculated when the tween starts
    public SingleParameterTween(TweenDelegates.GetValueDelegate<U> getValue, TweenDelegates.SetValueDelegate<U> setValue,
        TweenDelegates.ValueLerpDelegate<U> lerp, TweenDelegates.DistanceDelegate<U> getDistance,
        U targetValue, float time, bool allowOutOfBounds,
        TweenDelegates.TweenDynamicDelegate tweenDynamic = null
        )
    {
        calculateInitValue = true;
        this.getValue = getValue;
        this.setValue = setValue;
        this.lerp = lerp;
        this.getDistance = getDistance;
        this.targetValue = targetValue;
        this.fullTime = Mathf.Max(time, 0.001f);
        this.allowOutOfBounds = allowOutOfBounds;
        this.tweenDynamic = tweenDynamic ?? TweenDynamic.Linear;
    }

    public float T
    {
        get
        {
            // Progress is clamped to 0..1 before easing; for example, time 0.5 with fullTime 2
            // passes 0.25 to the curve.
            float ret = tweenDynamic(Mathf.Clamp(time / fullTime, 0, 1));

            if (float.IsNaN(ret))
            {
                ret = 1.0f;
            }

            // The curve may overshoot, so the result is clamped to 0..1 unless out-of-bounds
            // values were allowed.
            if (!allowOutOfBounds)
            {
                ret = Mathf.Min(Mathf.Max(ret, 0), 1);
            }

            return ret;
        }
    }

    public U Value
    {
        get
        {
            return lerp(initValue, targetValue, T);
        }
    }

    public U InitValue
    {
        get
        {
            return initValue;
        }
    }

    public U TargetValue
    {
        get
        {
            return targetValue;
        }
    }


    public override void OnStarted()
    {
        if (calculateInitValue)
        {
            initValue = getValue(Target);
        }

        if (recalculateTime)
        {
            // For example, a distance of 10 at speed 5 gives a duration of 2, which overrides the
            // time passed to the constructor.
            fullTime = getDistance(initValue, targetValue) / avarageSpeed;
        }
    }

    public override bool DoAction(float dt)
    {
        bool ret = false;

        time += dt;

        // Clamping time to fullTime makes the last write land exactly at progress 1 before
        // completion is reported.
        if (time >= fullTime)
        {
            time = fullTime;
            ret = true;
        }

        setValue(Target, Value);

        return ret;
    }

    /// <summary>
    /// This must be called before the tween starts, because the duration is recomputed only in
    /// OnStarted.
    /// </summary>
    public Tween WithAvarageSpeed(float avarageSpeed)
    {
        this.avarageSpeed = avarageSpeed;
        this.recalculateTime = true;

        return this;
    }

}
