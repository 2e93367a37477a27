/// <summary>
/// Groups the delegate signatures tweens use: reading and writing a value on a target object,
/// interpolating between two values by t, reshaping t, measuring distance between values, a
/// time-based update step returning bool, and event callbacks.
/// </summary>
public static class TweenDelegates
{
    public delegate float DistanceDelegate<T>(T v1, T v2);

    public delegate bool FullUpdateDelegate(float time);

    public delegate T GetValueDelegate<T>(object gameObject);

    public delegate void SetValueDelegate<T>(object gameObject, T value);

    public delegate float TweenDynamicDelegate(float t);

    public delegate void TweenEventDelegate(TweenEvent evt);

    public delegate void UpdateParameterDelegate(float t);

    public delegate T ValueLerpDelegate<T>(T initValue, T targetValue, float t);
}
