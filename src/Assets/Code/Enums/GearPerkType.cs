/*
 * Gear perk kinds; the members and values match GearPerkConditionType one for one.
 */
namespace Assets.Code.Enums
{
    public enum GearPerkType
    {
        IN_CHAMPIONSHIP, //Perk will be active only during Championship.
        IN_DUEL,
        FISH, //Perk conditions in this case will be based on some subset of catchable fish
    }
}
