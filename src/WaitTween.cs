/// <summary>
/// Does nothing for the given time; delays the tweens after it in a list.
/// </summary>
public class WaitTween : Tween
{
    float time;

    public WaitTween(float time)
    {
        this.time = time;
    }

    public override bool DoAction(float dt)
    {
        time -= dt;
        return time <= 0;
    }
}
