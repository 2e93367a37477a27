using UnityEngine;

/// <summary>
/// Distances between two tween values, used to turn an average speed into a duration.
/// </summary>
public static class TweenDistance
{
    public static float DistanceFromFloat(float v1, float v2)
    {
        return Mathf.Abs(v2 - v1);
    }

    public static float DistanceFromVector3(Vector3 v1, Vector3 v2)
    {
        return Vector3.Distance(v1, v2);
    }
}
