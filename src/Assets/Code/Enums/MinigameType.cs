/*
 * Kinds of minigame: normal, restart or boss.
 */
namespace Assets.Code.Enums
{
    public enum MinigameType
    {
        NORMAL,
        RESTART,
        BOSS
    }
}
