/*
 * Clan entry types: Open is 1 and Invite is 2; zero matches none.
 */
namespace Assets.Code.Model
{
    public enum ClanType
    {
        Open = 1,
        Invite = 2,
    }
}
