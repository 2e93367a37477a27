/*
 * Fish rarity tiers from COMMON at zero, with BOSS and SPECIAL at the end.
 */
namespace Assets.Code.Enums
{
    public enum FishRarity
    {
        COMMON,
        RARE,
        EPIC,
        MYTHICAL,
        LEGENDARY,
        BOSS,
        SPECIAL,
    }
}
