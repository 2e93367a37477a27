/*
 * Tabs of the player profile: profile, achievements and collections.
 */
namespace Assets.Code.Enums
{
    public enum PlayerProfileTab
    {
        PROFILE,
        ACHIEVEMENTS,
        COLLECTIONS
    }
}
