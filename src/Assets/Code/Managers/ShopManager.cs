/*
 * Builds the shop's categories from content, fills the in-app purchase and offer-pack categories
 * when their data arrives, and runs purchases. A purchase starts with a resource check:
 * DoCheckResources stores the caller's callbacks in fields and pushes a
 * CheckResourcesForDefaultPriceState onto the game state machine. The outcome is reported through
 * the public Signal methods, which run the matching stored callback and then clear the callbacks.
 * After a successful check, SendBuyRequest sends one of two request types and hands the reply's
 * reward to the saved success callback. Messages about additional lure and booster items update
 * those two categories and schedule a refresh request for when the shortest item lifetime runs
 * out.
 */
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Shop;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Shop;
using Assets.Code.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Managers.LockFeature;
using Assets.Code.Managers.Network;
using Assets.Code.StateMachines;
using Dallato;
using ResourceType = Assets.Code.Enums.ResourceType;
using GameStateMachine = Assets.Code.StateMachines.GameStateMachine;

namespace Assets.Code.Managers
{
    public class ShopManager : AbstractRequestGameManager
    {
        /// <summary>
        /// Raised with the whole category list after offer packs are rebuilt, or when an
        /// additional-items message changes the lure or booster category.
        /// </summary>
        public event Action<IEnumerable<ShopCategoryModel>> shopUpdated;
        /// <summary>
        /// Stays null until SetupShop runs with content, so the category getters below throw if
        /// read before then.
        /// </summary>
        public List<ShopCategoryModel> ShopCategories { get; private set; }

        public ShopCategoryModel InAppPurchaseCategory { get { return GetCategory(ShopItemType.IN_APP_PURCHASE); } }

        public ShopCategoryModel ShopBundleCategory { get { return GetCategory(ShopItemType.SHOP_BUNDLE); } }

        public ShopCategoryModel OfferPackCategory { get { return GetCategory(ShopItemType.OFFER_PACK); } }

        private LureShopCategoryModel LureCategory { get; set; }

        private BoosterShopCategoryModel BoosterCategory { get; set; }

        /// <summary>
        /// Returns the first category of the given type, or null when there is none.
        /// </summary>
        private ShopCategoryModel GetCategory(ShopItemType type)
        {
            return ShopCategories.Find(category => category.ShopItemType == type);
        }

        public ShopCategoryModel BuffCategory { get { return GetCategory(ShopItemType.BUFF); } }

        public ShopNewItemsModel NewItemsModel { get { return newItemsModel; } }

        /// <summary>
        /// These fields hold a single pending resource check; a second check started before the
        /// first reports back overwrites them.
        /// </summary>
        Action<SinglePriceContentModel> onCheckResourcesOkCallback;
        Action onCheckResourcesFailCallback;
        /// <summary>
        /// -1 means no refresh timer is scheduled.
        /// </summary>
        int refreshShopTimerId = -1;
        ShopEnterModel goToShopModel;
        Action<ShopEnterModel> onCheckResourcesGoToInAppPurchaseCallback;
        /// <summary>
        /// Holds the onOk callback of the latest buy request until its reply arrives.
        /// </summary>
        OrderedDelegate<ClaimableRewardModel> lastOnOk = new OrderedDelegate<ClaimableRewardModel>();
        private ShopNewItemsModel newItemsModel = new ShopNewItemsModel();
        /// <summary>
        /// Counted once when the payment manager initializes and once in InitData; its completion
        /// event runs SetupInAppPurchasePacks, so in-app packs are built only after both have been
        /// counted.
        /// </summary>
        readonly Counter inAppPurchuaseInitCounter = new Counter(2);

        public override void OnCreated ()
        {
            base.OnCreated();
            Game.FisheryManager.lastUnlockedFisheryUpdatedEvent += OnLastUnlockedFisheryUpdaded;
            Game.PaymentManager.initialized += inAppPurchuaseInitCounter.Count;
            Game.PlayerManager.initData += InitData;
            inAppPurchuaseInitCounter.counterCompletedEvent += SetupInAppPurchasePacks;
            Game.OfferPackManager.offersChanged += SetupOfferPacks;
            ResponseListener<ShopAdditionalItemsMessage>.ResponseAfterPlayerInit (HandleShopAdditionalLureItemsMessage, Game.PlayerManager, Game.ConnectionManager);
        }

        /// <summary>
        /// The price check resolves to one concrete price, which is sent with the request; the
        /// deficiency enter model carries the item id so an opened in-app shop knows which purchase
        /// it serves.
        /// </summary>
        public void Buy(IShopItem shopItem, Action<ClaimableRewardModel> onBuyOk, Action onBuyFailed, Action<ShopEnterModel> onBuyGoToInAppPurchase)
        {
            CheckResources(shopItem.Price, price => {
                SendBuyRequest (shopItem, price, onBuyOk, onBuyFailed);
            }, onBuyFailed, onBuyGoToInAppPurchase, ShopEnterModel.FromResourceDeficiency.ToBuyShopItem(shopItem.Id));
        }

        /// <summary>
        /// Sends the player to the shop's in-app purchase tab when resources are short.
        /// </summary>
        public void Buy(IShopItem shopItem, Action<ClaimableRewardModel> onBuyOk, Action onBuyFailed)
        {
            Buy(shopItem, onBuyOk, onBuyFailed, GoToShopAndShowInAppPurchase);
        }

        private void RefreshShop()
        {
            Game.ConnectionManager.SendRefreshRequest();
        }

        /// <summary>
        /// New-item counts from every lure and booster group are added to the running total rather
        /// than replacing it.
        /// </summary>
        private void HandleShopAdditionalLureItemsMessage(ShopAdditionalItemsMessage items)
        {
            newItemsModel.NewItemsCount += items.lures.Sum(e => e.newItemsCount) + items.boosters.Sum(e => e.newItemsCount);
      
            // Example: lure lifetimes 300 and 120 with no booster groups give min(120,
            // int.MaxValue), so the refresh is scheduled at 120.
            RegisterRefreshShopTask(Math.Min(getRefreshTime(items.lures), getRefreshTime(items.boosters)));

            var buffUpdated = LureCategory.UpdateAndCheckForNew(items.lures);
            // Uses |= instead of || so the booster category is always updated, even when the lure
            // category already changed.
            buffUpdated |= BoosterCategory.UpdateAndCheckForNew(items.boosters);
            if (buffUpdated)
            {
                SignalShopUpdated();
            }
        }

        int getRefreshTime(List<ShopAdditionalItemsGroupMessage> msg)
        {
            // An empty list yields int.MaxValue so it never wins the Math.Min against the other
            // list.
            return msg.Count > 0 ? msg.Min(e => e.lifetime) : int.MaxValue;
        }

        void RegisterRefreshShopTask(int delay)
        {
            // Removes any earlier timer first, so only one refresh is ever pending.
            UnregisterRefreshShopTask();
            refreshShopTimerId = Utils.Timer.AddTask(RefreshShop, delay, false);
        }

        void UnregisterRefreshShopTask()
        {
            Utils.Timer.RemoveTask(refreshShopTimerId);
            refreshShopTimerId = -1;
        }

        private void SignalShopUpdated()
        {
            // The event is null when nothing has subscribed.
            if (shopUpdated != null)
            {
                shopUpdated(ShopCategories);
            }
        }

        /// <summary>
        /// Passes a null fail callback; SignalCheckResourcesFailed checks for null before calling
        /// it.
        /// </summary>
        public void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, ShopEnterModel shopEnterModel)
        {
            CheckResources(price, onCheckResourcesOkCallback, null, GoToShopAndShowInAppPurchase, shopEnterModel);
        }

        public void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, Action onCheckResourcesFailCallback, ShopEnterModel shopEnterModel)
        {
            CheckResources(price, onCheckResourcesOkCallback, onCheckResourcesFailCallback, GoToShopAndShowInAppPurchase, shopEnterModel);
        }

        public void CheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, Action onCheckResourcesFailCallback, Action<ShopEnterModel> onBuyGoToInAppPurchase, ShopEnterModel shopEnterModel)
        {
            DoCheckResources(price, onCheckResourcesOkCallback, onCheckResourcesFailCallback, onBuyGoToInAppPurchase, shopEnterModel);
        }

        public override void OnGameModelAvailable ()
        {
            base.OnGameModelAvailable();
            GetCategory(ShopItemType.BUFF).ShopItems.ForEach(x => SetupLockFeatureModel(x));
        }

        /// <summary>
        /// The callbacks and enter model are kept in fields because the check completes later,
        /// inside the state machine, and its outcome comes back through the Signal methods.
        /// </summary>
        private void DoCheckResources(PriceContentModel price, Action<SinglePriceContentModel> onCheckResourcesOkCallback, Action onCheckResourcesFailCallback, Action<ShopEnterModel> onCheckResourcesGoToInAppPurchaseCallback, ShopEnterModel shopEnterModel)
        {
            this.onCheckResourcesOkCallback = onCheckResourcesOkCallback;
            this.onCheckResourcesFailCallback = onCheckResourcesFailCallback;
            this.onCheckResourcesGoToInAppPurchaseCallback = onCheckResourcesGoToInAppPurchaseCallback;
            this.goToShopModel = shopEnterModel;

            // The state receives only the price; it never sees the callbacks.
            Game.GameStateMachine.AddState<GameStateMachine.CheckResourcesForDefaultPriceState>().Setup(price);
        }

        public void NotifyShopEnter(ShopEnterModel model)
        {
            Game.ConnectionManager.SendData(model.ToProto());
        }

        public bool HasResources(ResourceType resourceType, int amount)
        {
            // An amount equal to the required one counts as enough.
            return Game.PlayerManager.Player.Resources.GetResource(resourceType).Amount >= amount;
        }

        public bool HasResources(SinglePriceContentModel price)
        {
            return HasResources(price.ResourceType, price.Price);
        }

        public void SignalCheckResourcesSucceeded(SinglePriceContentModel price)
        {
            // Called without a null check, so this must only run while a check started by
            // DoCheckResources is pending.
            onCheckResourcesOkCallback(price);
            CleanupAfterCheckResources();
        }

        public void SignalCheckResourcesFailed()
        {
            // Fail callbacks are optional, unlike the success and go-to-purchase callbacks.
            if (onCheckResourcesFailCallback != null)
            {
                onCheckResourcesFailCallback();
            }
            CleanupAfterCheckResources();
        }

        public void SignalCheckResourcesGoToInAppPurchase()
        {
            // The enter model is not cleared in cleanup; the next check overwrites it.
            onCheckResourcesGoToInAppPurchaseCallback(goToShopModel);
            CleanupAfterCheckResources();
        }

        private void CleanupAfterCheckResources()
        {
            onCheckResourcesOkCallback = null;
            onCheckResourcesFailCallback = null;
            onCheckResourcesGoToInAppPurchaseCallback = null;
        }

        private void GoToShopAndShowInAppPurchase(ShopEnterModel enterModel)
        {
            Game.GameStateMachine.AddState<GameStateMachine.ShopWindowState>().ShowCategory(ShopItemType.IN_APP_PURCHASE).SetupEnterModel(enterModel);
        }

        private void OnLastUnlockedFisheryUpdaded(FisheryModel lastFishery)
        {
            // Needs ShopCategories to be built already, or ForEach is called on null.
            ShopCategories.ForEach(shopCategory => { shopCategory.SetupLastFishery(lastFishery); });
        }

        private void SetupShop()
        {
            // Runs from several entry points; whichever has content first builds the list, and
            // later calls keep the existing categories.
            if (Content == null) return;

            if (ShopCategories == null) ShopCategories = Content.ShopCategoryContentModels.Select(shopCategory => InitCategory(shopCategory)).ToList();
        }

        private ShopCategoryModel InitCategory(ShopCategoryContentModel model)
        {
            // Lure and booster categories get specialised models, which are also stored so
            // HandleShopAdditionalLureItemsMessage can update them.
            switch (model.ShopItemType)
            {
                case ShopItemType.LURE:
                    LureCategory = new LureShopCategoryModel(model, Game.PlayerManager.Player.Backpack, Content, Content.AllShopRewardedAds);
                    return LureCategory;
                case ShopItemType.BOOSTER:
                    BoosterCategory = new BoosterShopCategoryModel(model, Game.PlayerManager.Player.Backpack, Content, Content.AllShopRewardedAds);
                    return BoosterCategory;
                default:
                    return new ShopCategoryModel(model, Game.PlayerManager.Player.Backpack, Content.AllShopRewardedAds);
            }
        }

        private void SetupLockFeatureModel(IShopItem item)
        {
            string featureName = item.LockId;
            // Items whose LockId has no lock feature keep no lock model.
            if (Game.LockFeatureManager.HasLockFeature(featureName))
            {
                LockFeatureModel lockModel = Game.LockFeatureManager.GetLockModel(featureName);
                item.SetupLockFeatureModel(lockModel);
            }
        }

        public override void SetupWithContentModel(ContentModel content)
        {
            base.SetupWithContentModel(content);
            SetupShop();
        }

        private void SetupInAppPurchasePacks()
        {
            SetupShop();
            // Only currency packs are listed, each paired with its content model by the pack's id.
            InAppPurchaseCategory.Setup(Game.PaymentManager.InAppPurchasePacks.Where(inApp => inApp.IsCurrency).Select(inAppPurchasePack => (IShopItem)new InAppPurchaseShopItemModel(Content.GetInAppPurchaseContentModel(inAppPurchasePack.Id), inAppPurchasePack, Game.PaymentManager)).ToList(), Content.AllShopRewardedAds);
        }

        private void SetupOfferPacks()
        {
            SetupShop();

            // Rebuilt from scratch on each change: offer packs come first and shop bundles are
            // appended after them.
            var shopItems = Game.OfferPackManager.OfferPacks.ConvertAll<IShopItem>(b => new OfferPackShopItemModel(b));
            shopItems.AddRange(Game.OfferPackManager.ShopBundles.ConvertAll<IShopItem>(b => new ShopBundleShopItemModel(b)));
            OfferPackCategory.Setup(shopItems, Content.AllShopRewardedAds);
            SignalShopUpdated();
        }

        private void SendBuyRequest(IShopItem shopItem, SinglePriceContentModel price, Action<ClaimableRewardModel> onOk, Action onFailed)
        {
            // Stored before sending so the reply handler can find the callback.
            lastOnOk.Set(onOk);
            // Shop bundles and offer packs use the offered-bundle request with an id field; every
            // other item type uses BuyRequest with packId.
            if (shopItem.ShopItemType != ShopItemType.SHOP_BUNDLE && shopItem.ShopItemType != ShopItemType.OFFER_PACK)
            {
                SendGeneralRequest<BuyRequest, BuyReply>(new BuyRequest()
                {
                    packId = shopItem.Id,
                    priceId = price.Id
                }, OnBuyReply, null, onFailed);
            }
            else
            {
                SendGeneralRequest<PurchaseOfferedBundle, PurchaseOfferedBundleReply>(new PurchaseOfferedBundle()
                {
                    id = shopItem.Id,
                    priceId = price.Id
                }, OnBuyReply, null, onFailed);
            }
        }
        
        private void OnBuyReply(BuyReply buyReply)
        {
            // The result is reported to the base class before the reward is created, and the
            // success callback runs only when the result is true.
            OnGeneralReply<BuyReply>(buyReply.result);
            if (buyReply.result)
            {
                lastOnOk.InvokeAndClear(Game.RewardManager.Create(buyReply.reward));
            }
        }

        private void OnBuyReply(PurchaseOfferedBundleReply reply)
        {
            OnGeneralReply<PurchaseOfferedBundleReply>(true);
            // The bundle reply is always treated as a success, and it uses Invoke rather than
            // InvokeAndClear.
            lastOnOk.Invoke(Game.RewardManager.Create(reply.reward));
        }

        private void InitData(MyProfileReply obj)
        {
            // Builds the categories before counting, so the in-app setup that the counter may
            // trigger finds the shop already in place.
            SetupShop();
            inAppPurchuaseInitCounter.Count();
        }

        public IShopItem GetChallengeBundle(string bundleId)
        {
            // Challenge bundles are looked up by id in the offer-pack category, which also holds
            // shop bundles.
            return OfferPackCategory.GetShopItem(bundleId);
        }
    }
}
