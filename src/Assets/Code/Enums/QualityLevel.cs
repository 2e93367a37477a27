/*
 * Graphics quality levels; NONE is -1, so the zero default is FASTEST.
 */
namespace Assets.Code.Enums
{
    public enum QualityLevel
    {
        NONE = -1,
        FASTEST,
        FAST,
        SIMPLE,
        GOOD,
        BEAUTIFUL,
        FANTASTIC
    }
}
