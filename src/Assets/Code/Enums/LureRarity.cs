/*
 * Lure rarity tiers; BASIC at zero puts COMMON at one, unlike RarityEnum.
 */
namespace Assets.Code.Enums
{
    public enum LureRarity
    {
        BASIC,
        COMMON,
        RARE,
        EPIC,
        MYTHICAL,
        LEGENDARY,
        SPECIAL
    }
}
