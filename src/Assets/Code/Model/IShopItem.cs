/*
 * Declares a shop entry as the shop uses it: ids and translation keys, current and default price
 * and price text, pack contents and element range, icon, order, the best-offer, popular, buyable
 * and ad flags, and its lock state. It extends UpdatableModel, so listeners can be registered on
 * it, and SetupLastFishery and SetupLockFeatureModel pass in the last fishery and a lock model
 * from outside.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Price;

namespace Assets.Code.Model
{
    public interface IShopItem : UpdatableModel
    {
        string Id { get; }
        string TranslationId { get; }
        void SetupLastFishery(FisheryModel lastFishery);
        PriceContentModel Price { get; }
        SinglePriceContentModel DefaultPrice { get; }
        string ShopCategoryLabelTranslationId { get; set; }
        ShopItemType ShopItemType { get; }
        PackContentModel Pack { get; }
        string PriceText { get; }
        AssetBundleEntryModel LargeIcon { get; }
        MinMaxModel ElementsAmount { get; }
        int Order { get; }
        bool BestOffer { get; }
        bool MostPopular { get; }
        bool IsBuyable { get; }
        bool IsAd { get; }
        LockFeatureModel LockFeatureModel { get; }
        void SetupLockFeatureModel(LockFeatureModel lockFeatureModel);
        string LockId { get; }
    }
}
