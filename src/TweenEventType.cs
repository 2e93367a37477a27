/// <summary>
/// Tween event kinds: start and finish of a single tween or of a tween list.
/// </summary>
public enum TweenEventType
{
    ListStarted,
    ListFinished,
    TweenStarted,
    TweenFinished
}
