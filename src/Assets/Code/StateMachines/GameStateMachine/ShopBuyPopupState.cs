/*
 * Runs the buy popup for a single shop item. Setup stores the item and two callbacks, the window
 * is filled according to the item type, and the window's buy event goes to the shop manager. After
 * a successful buy, boosters are shown and claimed, lures with stock left and buffs keep the popup
 * open for another buy, and any other item closes it. onBought fires on every success. A failed
 * buy closes the popup, and a resource shortfall closes it and then runs the stored in-app
 * callback.
 */
using System;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.View.Popups;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ShopBuyPopupState : WindowState<ShopBuyPopup, IShopItem>
    {
        public void Setup(IShopItem shopItem, Action onGoToInAppPurchase, Action<IShopItem> onItemBought)
        {
            this.shopItem = shopItem;
            this.onGoToInAppPurchase = onGoToInAppPurchase;
            this.onBought = onItemBought;

            // The item also becomes the state model, which SetupWindowImplementation reads through
            // stateModel.
            Setup(shopItem);
        }

        protected override void SetupWindowImplementation()
        {
            base.SetupWindowImplementation();

            var backpack = Game.PlayerManager.Player.Backpack;

            // Item types other than these four get no setup beyond the base call.
            switch (stateModel.ShopItemType)
            {
                case ShopItemType.BOOSTER:
                    // The window gets the player's own backpack entry for the pack's first booster
                    // or buff, not the shop item itself.
                    window.SetupBooster(backpack.GetBooster(stateModel.Pack.FirstBooster.Id));
                    break;
                case ShopItemType.BUFF:
                    window.SetupBuff(backpack.GetBuff(stateModel.Pack.FirstBuff.Id));
                    break;
                case ShopItemType.LURE:
                    window.SetupLure(stateModel as LureShopItemModel);
                    break;
                case ShopItemType.PREMIUM_BOOSTER:
                    window.SetupPremiumBooster(stateModel as PremiumBoosterShopItemModel);
                    break;
            }
        }

        #region implemented abstract members of WindowState[ShopBuyPopup,Model]

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.buyEvent += OnBuyEvent;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.buyEvent -= OnBuyEvent;
        }

        protected override void OnDestroyState()
        {
            onGoToInAppPurchase = null;
            base.OnDestroyState();
        }

        protected override void OnCloseButtonClicked()
        {
            // While a booster reward is being shown, isItemBought is true and the close button is
            // ignored until ShowAndClaim sends the state back.
            if (!isItemBought)
            {
                base.OnCloseButtonClicked();
            }
        }

        #endregion

        private void OnBuyEvent(IShopItem shopItem)
        {
            Game.ShopManager.Buy(shopItem, OnBuySuccess, OnBuyFail, OnBuyGoToInAppPurchase);
        }

        private void OnBuySuccess(Model.ClaimableRewards.ClaimableRewardModel reward)
        {
            isItemBought = true;

            // Both booster kinds show their reward first and leave only after the reward manager
            // is done.
            if (shopItem.ShopItemType == ShopItemType.BOOSTER || shopItem.ShopItemType == ShopItemType.PREMIUM_BOOSTER)
            {
                Game.RewardManager.ShowAndClaim(reward, GoBackToPreviousState);
            }
            else if ((shopItem.ShopItemType == ShopItemType.LURE && ((stateModel as LureShopItemModel).Amount > 0)) ||
                     shopItem.ShopItemType == ShopItemType.BUFF)
            {
                // The flag is reset so the close button works again and another buy is possible.
                // For example, a lure whose Amount is still 3 after the buy keeps the popup open
                // with its buy button re-enabled.
                isItemBought = false;
                window.EnableBuyButton();
            }
            else
            {
                GoBackToPreviousState();
            }

            if (onBought != null)
            {
                onBought.Invoke(shopItem);
            }
        }

        private void OnBuyFail()
        {
            GoBackToPreviousState();
        }

        private void OnBuyGoToInAppPurchase(ShopEnterModel enterModel)
        {
            // Copied first because OnDestroyState nulls the field. If leaving destroys the state,
            // reading the field afterwards would give null.
            var buffer = onGoToInAppPurchase;

            GoBackToPreviousState();

            buffer();
        }

        /// <summary>
        /// This empty override means the in-app category is not opened from the popup itself.
        /// </summary>
        protected override void GoToInAppPurchaseCategory(ShopEnterModel enterModel)
        {
        }

        #region private serialized fields

        private Action<IShopItem> onBought;
        private IShopItem shopItem;

        #endregion

        /// <summary>
        /// Method to open inAppPurachse category after going back to prev state
        /// </summary>
        private Action onGoToInAppPurchase;

        /// <summary>
        /// True from a successful buy until the lure or buff branch clears it, and
        /// OnCloseButtonClicked checks it.
        /// </summary>
        private bool isItemBought;
    }
}
