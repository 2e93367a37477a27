/*
 * General rarity tiers from COMMON at zero to SPECIAL at five.
 */
namespace Assets.Code.Enums
{
    public enum RarityEnum
    {
        COMMON,
        RARE,
        EPIC,
        MYTHICAL,
        LEGENDARY,
        SPECIAL
    }
}
