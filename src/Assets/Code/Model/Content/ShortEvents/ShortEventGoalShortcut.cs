/*
 * Screens a short event goal can jump to, with None at zero.
 */
namespace Assets.Code.Model.Content.ShortEvents
{
    public enum ShortEventGoalShortcut
    {
        None,
        CardAlbum,
        Championships,
        GearWindow,
        ClanWindow,
        Shop,
        Mainscreen,
        Duel
    }
}
