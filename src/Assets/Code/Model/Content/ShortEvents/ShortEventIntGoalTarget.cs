/*
 * Short event goal targets measured by a number: level or streak.
 */
namespace Assets.Code.Model.Content.ShortEvents
{
    public enum ShortEventIntGoalTarget
    {
        Level,
        Streak
    }
}
