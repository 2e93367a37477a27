/*
 * Kinds of element a pack can hold, from gear and boosters to lures, buffs and resources.
 */
namespace Assets.Code.Enums
{
    public enum PackElementType
    {
        GEAR,
        BOOSTER,
        LURE,
        BUFF,
        RESOURCE,
        TIMED_BOOSTER,
        RANDOM_LURES,
        PREMIUM_GEAR
    }
}
