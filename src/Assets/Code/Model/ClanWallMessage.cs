/*
 * A clan wall message with an ordering number, a time, an author and a visibility flag.
 */
using Assets.Code.Model.Player;

namespace Assets.Code.Model
{
    public interface ClanWallMessage
    {
        long Order { get; }
        TimeModel MessageTime { get; }
        PlayerProfileModel Author { get; }
        bool IsVisible { get; }
    }
}
