/// <summary>
/// Space a position tween uses: local, global, or the local and global Dallato variants.
/// </summary>
public enum TweenPositionMode
{
    Local,
    Global,
    DallatoLocal,
    DallatoGlobal
}
