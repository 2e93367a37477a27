/*
 * What a gear perk changes: fish probability, fish weight or rod damage.
 */
namespace Assets.Code.Enums
{
    public enum GearPerkEffectType
    {
        GPE_FISH_PROBABILITY,
        GPE_FISH_WEIGHT,
        GPE_ROD_DAMAGE,
    }
}
