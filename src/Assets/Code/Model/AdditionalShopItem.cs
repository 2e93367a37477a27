/*
 * Wraps one server-sent shop entry (ShopItem) as a time-limited shop item backed by icon content
 * of type T. The constructor and Update copy the pack id, price and remaining purchase count from
 * the entry. NextCardsTimestamp holds an absolute time on the Timer.TimeFromStart scale, after
 * which AdditionalItemShopCategoryModel drops the item. Subclasses only pick the content and the
 * ShopItemType.
 */
using Assets.Code.Enums;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;

namespace Assets.Code.Model
{
    public abstract class AdditionalShopItem<T> : IconContentItemModel<T>, IShopItem where T : IconItemContentModel
    {

        /// <summary>
        /// Backs Id and can change on Update, unlike ItemId, which categories use to match incoming
        /// entries.
        /// </summary>
        private string packId;
        private PriceContentModel price;
        private float nextCardsTime;

        public AdditionalShopItem(ShopItem shopItem, float nextCardsTimestamp, T contentModel) : base(contentModel)
        {
            this.packId = shopItem.packId;
            this.Price = new PriceContentModel(shopItem.price);
            ElementsAmount = new MinMaxModel(1, 1);
            // Remaining purchases: purchasedLimit 5 and alreadyBoughtAmount 2 give 3, and at 0
            // IsBuyable turns false.
            Amount = (shopItem.purchasedLimit - shopItem.alreadyBoughtAmount);
            // Written to the field directly here, while Update goes through the setter and
            // UpdateValue.
            nextCardsTime = nextCardsTimestamp;
            ItemId = shopItem.itemId;
            Order = shopItem.order;
            ContentAmount = shopItem.contentAmount;
        }

        public void SetupLastFishery(FisheryModel lastFishery)
        {
        }

        public void SetupLockFeatureModel(LockFeatureModel lockFeatureModel)
        {
        }

        public void Update(ShopItem shopItem, float nextCardsTimestamp)
        {
            // Between Lock and Unlock, only the pack id, price, remaining amount and expiry are
            // refreshed; ItemId, Order, ContentAmount and ElementsAmount keep their constructor
            // values.
            this.Lock();
            this.packId = shopItem.packId;
            this.Price = new PriceContentModel(shopItem.price);
            Amount = (shopItem.purchasedLimit - shopItem.alreadyBoughtAmount);
            NextCardsTimestamp = nextCardsTimestamp;
            this.Unlock();
        }

        public override string Id
        {
            get
            {
                return packId;
            }
        }

        public string ItemId { get; private set; }

        public PriceContentModel Price
        {
            get
            {
                return price;
            }
            protected set
            {
                UpdateValue(ref price, value);
            }
        }

        /// <summary>
        /// Each access reads through the current Price, which the constructor and Update replace.
        /// </summary>
        public SinglePriceContentModel DefaultPrice
        {
            get
            {
                return Price.DefaultPrice;
            }
        }

        public string ShopCategoryLabelTranslationId { get; set; }

        public abstract ShopItemType ShopItemType { get; }

        /// <summary>
        /// Pack and PriceText are null for these items, so the price comes only from Price.
        /// </summary>
        public PackContentModel Pack { get { return null; } }

        public string PriceText { get { return null; } }

        public MinMaxModel ElementsAmount { get; private set; }

        public float NextCardsTimestamp
        {
            get
            {
                return nextCardsTime;
            }
            protected set
            {
                UpdateValue(ref nextCardsTime, value);
            }
        }

        public bool MostPopular { get { return false; } }

        public bool BestOffer { get { return false; } }

        public virtual bool IsBuyable
        {
            get
            {
                return Amount > 0;
            }
        }

        public virtual bool IsAd { get { return false; } }

        public int Order { get; private set; }

        public int ContentAmount { get; private set; }

        public LockFeatureModel LockFeatureModel => null;

        public string LockId => null;
    }
}
