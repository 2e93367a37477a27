/// <summary>
/// Space a scale tween uses; only local scale is offered.
/// </summary>
public enum TweenScaleMode
{
    Local
}
