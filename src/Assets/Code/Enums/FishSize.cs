/*
 * Fish size classes numbered from SMALL at zero to LEGENDARY at ten.
 */
namespace Assets.Code.Enums
{
    public enum FishSize
    {
        SMALL,
        REGULAR,
        AVERAGE,
        MEDIUM,
        SIZABLE,
        BIG,
        GREAT,
        HUGE,
        GIGANTIC,
        ENORMOUS,
        LEGENDARY
    }
}
