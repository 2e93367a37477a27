/*
 * Clan roles numbered from 1 for Leader to 4 for Member; zero matches none.
 */
namespace Assets.Code.Model
{
    public enum ClanRole
    {
        Leader = 1,
        Coleader = 2,
        Elder = 3,
        Member = 4
    }
}
