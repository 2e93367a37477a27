using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model
{
    /// <summary>
    /// An offer of the content that the server offers the player: how often it was bought, how often it can be, and until when.
    /// </summary>
    public abstract class BaseOfferedModel<TContentModel> : BaseUpdatableModel where TContentModel : BaseOfferContentModel
    {
        protected readonly TContentModel contentModel;
        private int purchaseCount;
        private int purchaseLimit;

        protected BaseOfferedModel(TContentModel contentModel)
        {
            this.contentModel = contentModel;
        }

        public bool Update(OfferedBundle bundle)
        {
            Lock();
            InstanceId = bundle.id;
            bool changed = UpdateValue(ref purchaseCount, bundle.purchaseCount);
            changed |= UpdateValue(ref purchaseLimit, bundle.purchaseLimit);
            ExpireTime = TimeModel.FromSecondsFromNow(bundle.timeToExpire);
            Unlock();
            return changed;
        }

        public string Id { get { return contentModel.Id; } }
        public string InstanceId { get; private set; }
        public string PrefabPath { get { return contentModel.ShopPrefabPath; } }
        public TimeModel ExpireTime { get; private set; }
        public int PurchaseCount { get { return purchaseCount; } }
        public int PurchaseLimit { get { return purchaseLimit; } }
        public int PurchaseLeft { get { return purchaseLimit - purchaseCount; } }
        public bool CanBeBought { get { return PurchaseLeft > 0 && ExpireTime.TimeToEnd > 0; } }
        public OfferValueMultiplier ValueMultiplier { get { return contentModel.ValueMultiplier; } }
        public RewardContentModel Reward { get { return contentModel.Reward; } }
        public InAppPriceModel InAppPrice { get { return contentModel.InAppPrice; } }
        public bool UseInAppPrice { get { return contentModel.UseInAppPrice; } }
        public PriceContentModel Price { get { return contentModel.Price; } }
        public string ShopTitle { get { return contentModel.ShopTitle; } }
    }
}
