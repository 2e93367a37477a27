/*
 * Which tutorial a minigame shows: none or the warning tutorial.
 */
namespace Assets.Code.Enums
{
    public enum MinigameTutorialType
    {
        NONE,
        WARNING_TUTORIAL
    }
}
