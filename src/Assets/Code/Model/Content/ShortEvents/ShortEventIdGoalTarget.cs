/*
 * Things a short event goal targets by id, such as fish, gear or clan chests.
 */
namespace Assets.Code.Model.Content.ShortEvents
{
    public enum ShortEventIdGoalTarget
    {
        Booster,
        Fishery,
        FishRarity,
        Fish,
        Buff,
        Gear,
        Lure,
        ClanChest,
        Resource
    }
}
