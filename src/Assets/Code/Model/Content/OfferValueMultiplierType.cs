/*
 * Offer value multiplier kinds: none, a percent, or a multiply value.
 */
namespace Assets.Code.Model.Content
{
    public enum OfferValueMultiplierType
    {
        None,
        Percent,
        MultiplyValue
    }
}
