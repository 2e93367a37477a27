/// <summary>
/// Chooses whether a rotation tween works in local or global space.
/// </summary>
public enum RotationMode
{
    Local,
    Global
}
