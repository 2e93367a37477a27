/*
 * Kinds of resource: soft currency, hard currency and experience.
 */
namespace Assets.Code.Enums
{
    public enum ResourceType
    {
        SOFT_CURRENCY,
        HARD_CURRENCY,
        EXPERIENCE,
    }
}
