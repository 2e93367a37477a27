/// <summary>
/// What a tween list reports to its listener: the kind of event and the tween it concerns.
/// </summary>
public class TweenEvent
{
    public TweenEventType Type { get; private set; }
    public Tween Target { get; private set; }

    public TweenEvent(TweenEventType type, Tween target)
    {
        Type = type;
        Target = target;
    }
}
