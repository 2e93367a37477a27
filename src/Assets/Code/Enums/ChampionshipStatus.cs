/*
 * Championship states: finished, active or waiting; FINISHED is the zero default.
 */
namespace Assets.Code.Enums
{
    public enum ChampionshipStatus
    {
        FINISHED,
        ACTIVE,
        WAITING
    }
}
