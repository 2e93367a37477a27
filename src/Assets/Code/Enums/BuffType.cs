/*
 * Kinds of buff: lure level, fish probability, damage and sonar.
 */
namespace Assets.Code.Enums
{
    public enum BuffType
    {
        LURE_LEVEL,
        FISH_PROBABILITY,
        DAMAGE,
        SONAR
    }
}
