using UnityEngine;

/// <summary>
/// Interpolations between a tween's init and target values; t may leave [0, 1].
/// </summary>
public static class TweenLerp
{
    public static float LerpFloat(float initValue, float targetValue, float t)
    {
        return Mathf.LerpUnclamped(initValue, targetValue, t);
    }

    public static Vector3 LerpVector3(Vector3 initValue, Vector3 targetValue, float t)
    {
        return Vector3.LerpUnclamped(initValue, targetValue, t);
    }
}
