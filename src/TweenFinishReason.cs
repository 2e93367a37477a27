/// <summary>
/// Why a tween ended: standard, canceled, or owner destroyed; None is the zero default.
/// </summary>
public enum TweenFinishReason
{
    None,
    Standard,
    Canceled,
    OwnerDestroyed
}
