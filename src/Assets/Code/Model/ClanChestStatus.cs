/*
 * Clan chest states that start at 1, so zero matches none.
 */
namespace Assets.Code.Model
{
    public enum ClanChestStatus
    {
        Active = 1,
        Approaching = 2,
        ReadyToClaim = 3
    }
}
