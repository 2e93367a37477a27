/*
 * Tells whether a quest belongs to the story or is an achievement.
 */
namespace Assets.Code.Enums
{
    public enum QuestType
    {
        STORY,
        ACHIEVEMENT,
        TUTORIAL,
    }
}
