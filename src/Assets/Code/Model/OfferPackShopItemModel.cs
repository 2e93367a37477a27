/*
 * Offer-pack shop item that relies fully on the generic offer wrapper, adding only its constant
 * ShopItemType.OFFER_PACK.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;

namespace Assets.Code.Model
{
    public class OfferPackShopItemModel : BaseOfferShopItem<OfferPackContentModel, OfferPackModel>
    {
        public OfferPackShopItemModel(OfferPackModel item) : base(item)
        {
        }

        public override ShopItemType ShopItemType
        {
            get
            {
                return ShopItemType.OFFER_PACK;
            }
        }
    }
}
