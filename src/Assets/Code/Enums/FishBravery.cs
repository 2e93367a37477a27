/*
 * Fish bravery levels numbered from STEADY at zero to FURIOUS at five.
 */
namespace Assets.Code.Enums
{
    public enum FishBravery
    {
        STEADY,
        CALM,
        NORMAL,
        FIRM,
        ANGRY,
        FURIOUS
    }
}
