/*
 * Conditions that gate a gear perk; the members and their order are the same as in GearPerkType.
 */
namespace Assets.Code.Enums
{
    public enum GearPerkConditionType
    {
        IN_CHAMPIONSHIP, //Perk will be active only during Championship.
        IN_DUEL,
        FISH, //Perk conditions in this case will be based on some subset of catchable fish
    }
}
