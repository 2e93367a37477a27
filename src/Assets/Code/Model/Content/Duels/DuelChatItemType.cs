/*
 * A duel chat item is either an icon or text.
 */
namespace Assets.Code.Model.Content.Duels
{
    public enum DuelChatItemType
    {
        Icon,
        Text
    }
}
