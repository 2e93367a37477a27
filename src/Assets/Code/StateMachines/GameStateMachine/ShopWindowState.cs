/*
 * Drives the shop window by keeping its categories in sync with the shop manager and opening a
 * requested category once the window exists. Each selected item goes to a matching purchase path.
 * In-app items and offers priced in real money go to the payment manager. Rewarded-ad items block
 * input and show an ad. Other items are bought through the shop manager, where a resource
 * shortfall switches to the in-app category. A successful buy animates the item, then shows and
 * claims the reward through window.OnHidden. Shop-update and reward handlers live from start to
 * stop, while buy and purchase-completed handlers live only while the state is resumed.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Dallato;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ShopWindowState : WindowState<ShopWindow, IEnumerable<ShopCategoryModel>>
    {
        #region implemented abstract members of WindowState

        protected override void OnStartState()
        {
            base.OnStartState();

            Game.ShopManager.shopUpdated += OnShopUpdated;
            Game.PaymentManager.rewardReceived += OnBuySuccess;
            // Called once by hand, so the window gets the current categories without waiting for
            // the next shopUpdated.
            OnShopUpdated(Game.ShopManager.ShopCategories);
            TryShowCategory();
            if (Game.DuelsManager.IsDuringDuel)
            {
                window.HideStatusBar();
            }
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.buyItem += OnSelectShopItemEvent;
            Game.PaymentManager.purchaseCompleted += OnPurchaseCompleted;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.buyItem -= OnSelectShopItemEvent;
            Game.PaymentManager.purchaseCompleted -= OnPurchaseCompleted;
        }

        protected override void OnStopState()
        {
            Game.ShopManager.shopUpdated -= OnShopUpdated;
            Game.PaymentManager.rewardReceived -= OnBuySuccess;
            base.OnStopState();
        }

        #endregion

        /// <summary>
        /// Returns this for chaining. If the window does not exist yet, the category is remembered
        /// and shown later by TryShowCategory.
        /// </summary>
        public ShopWindowState ShowCategory(ShopItemType category)
        {
            wasCategorySet = true;
            currentCategory = category;
            TryShowCategory();

            return this;
        }

        public ShopWindowState SetupEnterModel(ShopEnterModel model)
        {
            Game.ShopManager.NotifyShopEnter(model);
            return this;
        }

        #region private 

        private void TryShowCategory()
        {
            // Before the window exists nothing can be shown. Without a ShowCategory call,
            // currentCategory holds only the enum default.
            if (window != null && wasCategorySet)
            {
                window.ShowCategory(currentCategory, false);
            }
        }

        private void OnShopUpdated(IEnumerable<ShopCategoryModel> shopCategories)
        {
            // Setup replaces stateModel with the new categories, which the popup lookup below
            // searches.
            Setup(shopCategories);

            // Only the first update reapplies the chosen category, so later refreshes do not pull
            // the window back to it.
            if (!wasUpdated)
            {
                TryShowCategory();
                wasUpdated = true;
            }
            // An open buy popup is refreshed with the item that has the same Id in the new
            // categories. The first match wins, and if nothing matches the popup keeps its old
            // model.
            if (popup != null)
            {
                IShopItem newPopupModel = null;
                foreach (var sc in stateModel)
                {
                    newPopupModel = sc.ShopItems.FirstOrDefault(i => i.Id == popupModel.Id);
                    if (newPopupModel != null)
                    {
                        break;
                    }
                }
                if (newPopupModel != null)
                {
                    popup.Setup(newPopupModel);
                }
            }
        }

        protected override void GoToInAppPurchaseCategory(ShopEnterModel enterModel)
        {
            window.ShowCategory(ShopItemType.IN_APP_PURCHASE, true);
        }

        protected override void GoToScInAppPurchaseCategory(ShopEnterModel enterModel)
        {
            window.ShowCategory(ShopItemType.SOFT_CURRENCY, true);
        }

        private void OnSelectShopItemEvent(IShopItem shopItem)
        {
            buyModel = shopItem;
            if (shopItem.ShopItemType == ShopItemType.IN_APP_PURCHASE)
            {
                // Both callbacks do nothing, and the follow-up comes through the payment manager's
                // purchaseCompleted and rewardReceived events.
                Game.PaymentManager.BuyItem(shopItem.Id, DoNothing, DoNothing);
            }
            else if (shopItem.ShopItemType == ShopItemType.OFFER_PACK ||
                     shopItem.ShopItemType == ShopItemType.SHOP_BUNDLE)
            {
                var offerPack = shopItem as BaseOfferShopItem;
                // Offer packs and bundles are priced either as an in-app product, bought by its
                // InAppPrice id, or in game resources through the shop manager.
                if (offerPack.UseInAppPrice)
                {
                    Game.PaymentManager.BuyItem(offerPack.InAppPrice, DoNothing, DoNothing);
                }
                else
                {
                    Game.ShopManager.Buy(shopItem, OnBuySuccess, DoNothing, ShowInAppCategoryAfterResourceDeficency);
                }
            }
            else if (shopItem is RewardedAdShopItemModel)
            {
                // Input stays blocked until the ad callback runs. An unwatched ad only unlocks
                // input again.
                Root.GetInstance().BlockInput();
                var adItemModel = (RewardedAdShopItemModel) shopItem;
                Game.RewardedAdsManager.ShowAd(adItemModel.Id, watched =>
                {
                    Root.GetInstance().UnlockInput();
                    if (watched)
                    {
                        // A watched ad animates the item and then sets the window up again,
                        // without claiming a reward here.
                        window.AnimateItemAfterBuy(shopItem, SetupWindow); 
                    }
                }); 
            }
            else
            {
                Game.ShopManager.Buy(shopItem, OnBuySuccess, DoNothing, ShowInAppCategoryAfterResourceDeficency);
            }
        }

        private void ShowInAppCategoryAfterResourceDeficency(ShopEnterModel model)
        {
            // ShowCategory also sets wasCategorySet, so the in-app category is what
            // TryShowCategory applies from now on.
            ShowCategory(ShopItemType.IN_APP_PURCHASE);
            Game.ShopManager.NotifyShopEnter(model);
        }

        private void OnPurchaseCompleted(PurchaseDataModel purchaseModel)
        {
            var inAppCategoryModel = Game.ShopManager.InAppPurchaseCategory;

            // Only purchases whose name matches an item in the in-app category animate. The reward
            // is passed as null here, while rewardReceived is handled separately by OnBuySuccess.
            var itemModel = inAppCategoryModel.GetShopItem(purchaseModel.Name);

            if (itemModel != null)
            {
                OnItemBought(itemModel, null);
            }
        }

        private void OnBuySuccess(ClaimableRewardModel reward)
        {
            // buyModel is the item selected most recently, so the reward animation uses whichever
            // item was picked last.
            OnItemBought(buyModel, reward);
        }

        private void OnItemBought(IShopItem model, ClaimableRewardModel reward)
        {
            // Stays true until the reward reaches ShowAndClaim. GoBackToPreviousState is ignored
            // while it is set, so leaving cannot cut the animation short.
            isDuringAnimation = true;
            window.AnimateItemAfterBuy(model, () =>
            {
                window.OnHidden(() =>
                {
                    isDuringAnimation = false;
                    Game.RewardManager.ShowAndClaim(reward, null);
                });
            });
        }

        protected override void GoBackToPreviousState()
        {
            if (!isDuringAnimation)
            {
                base.GoBackToPreviousState();
            }
        }

        private ShopItemType currentCategory;

        private bool wasUpdated;

        private ShopBuyPopupState popup;
        private IShopItem popupModel;

        /// <summary>
        /// Set on every selection, before the purchase path is chosen.
        /// </summary>
        private IShopItem buyModel;

        private bool wasCategorySet;

	    private bool hideStatusBar;

        private bool isDuringAnimation;
        #endregion
    }
}
