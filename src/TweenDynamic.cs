using UnityEngine;

/// <summary>
/// Shapes of a tween's progress: each maps the elapsed fraction of time to the fraction of the way done.
/// </summary>
public static class TweenDynamic
{
    public static float Linear(float t)
    {
        return t;
    }

    /// <summary>
    /// Starts slowly and speeds up.
    /// </summary>
    public static float LinearAccelerate(float t)
    {
        return t * t;
    }

    /// <summary>
    /// Starts fast and slows down to the end.
    /// </summary>
    public static float SoftExpire(float t)
    {
        return 1 - (1 - t) * (1 - t);
    }

    /// <summary>
    /// Curve sampled from the dynamic every step of t, from 0 to 1.
    /// </summary>
    public static AnimationCurve GenerateCurve(TweenDelegates.TweenDynamicDelegate dynamic, float step)
    {
        AnimationCurve curve = new AnimationCurve();
        for (float t = 0; t < 1; t += step)
        {
            curve.AddKey(t, dynamic(t));
        }
        curve.AddKey(1, dynamic(1));
        return curve;
    }
}
