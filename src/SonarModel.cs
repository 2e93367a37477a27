/*
 * Holds sonar data that is set once by the constructor: a point range from MinPoints to MaxPoints,
 * the lure it applies to, and whether it is active.
 */
using Assets.Code.Model.Player;

public class SonarModel
{
    public SonarModel(int minPoints, int maxPoints, LureModel lure, bool isActive)
    {
        MinPoints = minPoints;
        MaxPoints = maxPoints;
        Lure = lure;
        IsActive = isActive;
    }

    public int MinPoints { get; private set; }
    public int MaxPoints { get; private set; }
    public LureModel Lure { get; private set; }
    public bool IsActive { get; private set; }
}
