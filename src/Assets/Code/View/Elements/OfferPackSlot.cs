/*
 * Shows one offer pack in the shop, fed from either of two sources. One source is a
 * BaseOfferShopItem, drawn through OnModelUpdated. The other is an OfferPackModel passed to Setup,
 * drawn through OnOfferPackModelUpdated and redrawn on its update event. Both paths fill the
 * multiplier badge, pack contents, expiry timer, title and purchases-left label, and show either
 * the in-app pay button or the currency buy button. A tap or a button click first raises
 * showPreview. Once the preview is open, or the slot was set up from an OfferPackModel, a button
 * click raises buy instead.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Price;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class OfferPackSlot : UpdatableElement<BaseOfferShopItem>, IShopItemSlot
    {
        [SerializeField]
        private Animator animator;
        [SerializeField]
        protected PriceButtonInjector buyButton;
        [SerializeField]
        protected ButtonInjector payButton;
        [SerializeField]
        private LockitTextContent itemName;

        /// <summary>
        /// When true, pack elements stay unclickable until the preview is open; see SetupClickable.
        /// </summary>
        [SerializeField]
        private bool waitForPreviewToClick = true;

        [SerializeField]
        private PackElement[] elements;
        [SerializeField]
        private OfferedBundleMultiplierValueBadgeInjector multiplierBadge;
        [SerializeField]
        private LockitTextContent title;

        [SerializeField]
        private ToggleStateSwitch expirationTimeStateSwitch;
        [SerializeField]
        private TimerTextContent expirationTimer;

        /// <summary>
        /// When true, showPreview is raised without checking that a model exists or can still be
        /// bought.
        /// </summary>
        [SerializeField]
        private bool allowNullModel;

        [SerializeField]
        private Widget previewRoot;

        [SerializeField]
        private Widget priceRoot;
        [SerializeField]
        private Widget paymentRoot;

        [SerializeField]
        private PriceElement price;

        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;


        /// <summary>
        /// Set and cleared only by AfterPreviewShown and AfterPreviewHide. It decides whether a
        /// button click buys or opens the preview, whether taps are ignored, and whether pack
        /// elements are clickable.
        /// </summary>
        private bool isInPreview;
        /// <summary>
        /// Set by OnOfferPackModelUpdated and not reset anywhere in this class, so a slot fed from
        /// an OfferPackModel buys on its first button click.
        /// </summary>
        private bool isPopupSlot;

        [SerializeField]
        private TextContent itemsLeftLabel;

        private bool isBuyingAnimationOn;
        private Action onBoughtAnimationFinished;
        /// <summary>
        /// Kept so its update subscription can be removed when Setup is called again or the slot is
        /// destroyed.
        /// </summary>
        private OfferPackModel offerPackModel;

        public event Action<IShopItemSlot, IShopItem> showPreview;

        public event Action<IShopItemSlot, IShopItem> buy;

        public event Action hidePreview;

        public IShopItem Model
        {
            get { return model; }
        }

        public Widget PreviewRoot
        {
            get { return previewRoot; }
        }

        public Widget PriceRoot
        {
            get { return priceRoot; }
        }

        public Widget PaymentRoot
        {
            get { return paymentRoot; }
        }

        /// <summary>
        /// Both buttons share one handler; the preview state decides what a click does. A tap
        /// anywhere on the object goes to OnTap.
        /// </summary>
        private void Awake()
        {
            if (buyButton != null)
            {
                buyButton.clicked += OnSelectButtonClicked;
            }

            if (payButton != null)
            {
                payButton.clicked += OnSelectButtonClicked;
            }

            Util.GetGestureHandlers(gameObject).tap.Add(OnTap);
        }

        /// <summary>
        /// Unsubscribes from the offer pack model so that model's later updates no longer call into
        /// this destroyed slot.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();

            if (offerPackModel != null)
            {
                offerPackModel.update -= OnOfferPackModelUpdated;
            }

            if (isBuyingAnimationOn)
            {
                OnBoughtAnimationFinished();
            }
        }

        protected override void OnDisable()
        {
            base.OnDisable();

            if (isBuyingAnimationOn)
            {
                OnBoughtAnimationFinished();
            }
        }

        /// <summary>
        /// The price element and the buttons use either the in-app price or the default currency
        /// price, never both.
        /// </summary>
        protected override void OnModelUpdated()
        {
            SetupMultiplierBadge(model.Multiplier);

            SetupPackElements(model.Pack);

            SetupExpirationTime(model.ExpireTime);

            SetupShopTexts(model.ShopTitle);

            SetupItemsLeftText(model.PurchaseLeft);

            if (model.UseInAppPrice)
            {
                if (price != null)
                {
                    price.Setup(model.InAppPrice);
                }

                SetupInAppPrice(model.CanBeBought, model.InAppPrice);
            }
            else
            {
                if (price != null)
                {
                    price.Setup(model.Price.DefaultPrice);
                }

                SetupPrice(model.CanBeBought, model.Price);
            }

            // The buttons are hidden after the price setup above because SetupInAppPrice and
            // SetupPrice activate a button. Running this branch first would let that activation
            // show a button on an offer that cannot be bought.
            if (model.CanBeBought)
            {
                visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
                priceRoot.gameObject.SetActive(true);
            }
            else
            {
                visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
                if (payButton != null)
                {
                    payButton.gameObject.SetActive(false);
                }

                if (buyButton != null)
                {
                    buyButton.gameObject.SetActive(false);
                }

                priceRoot.gameObject.SetActive(false);
            }

            SetupClickable();
        }

        /// <summary>
        /// Worked case: with waitForPreviewToClick true and no preview open, every element is
        /// disabled. After AfterPreviewShown, each element follows model.CanBeBought.
        /// </summary>
        private void SetupClickable()
        {
            foreach (var element in elements)
            {
                element.ClickedEnabled = (!waitForPreviewToClick || isInPreview) && model.CanBeBought;
            }
        }

        /// <summary>
        /// The model must be non-null because it is read immediately. The old subscription is
        /// dropped before the swap, the slot is filled once, and it is then kept current through
        /// the update event.
        /// </summary>
        public void Setup(OfferPackModel model)
        {
            if (offerPackModel != null)
            {
                offerPackModel.update -= OnOfferPackModelUpdated;
            }

            offerPackModel = model;

            OnOfferPackModelUpdated();

            offerPackModel.update += OnOfferPackModelUpdated;
        }

        /// <summary>
        /// Unlike OnModelUpdated, this leaves the price element, visibility switch and price root
        /// untouched. It only mirrors CanBeBought onto the buy button's enabled state.
        /// </summary>
        void OnOfferPackModelUpdated()
        {
            SetupMultiplierBadge(offerPackModel.ValueMultiplier);
            SetupPackElements(offerPackModel.Reward.CurrentPack);
            SetupExpirationTime(offerPackModel.ExpireTime);

            if (offerPackModel.UseInAppPrice)
            {
                SetupInAppPrice(offerPackModel.CanBeBought, offerPackModel.InAppPrice);
            }
            else
            {
                SetupPrice(offerPackModel.CanBeBought, offerPackModel.Price);
            }

            SetupShopTexts(offerPackModel.ShopTitle);

            SetupItemsLeftText(offerPackModel.PurchaseLeft);

            if (buyButton != null)
            {
                buyButton.Component.SetEnabled(offerPackModel.CanBeBought);
            }

            isPopupSlot = true;
        }

        /// <summary>
        /// Completes at once: onFinish is called synchronously when given, with no animation
        /// played.
        /// </summary>
        public void AnimateAfterBuy(Action onFinish)
        {
            if (onFinish != null)
            {
                onFinish();
            }
        }

        /// <summary>
        /// Clears the callback after calling it so it runs at most once, even if both OnDisable and
        /// OnDestroy reach here.
        /// </summary>
        private void OnBoughtAnimationFinished()
        {
            if (onBoughtAnimationFinished != null)
            {
                onBoughtAnimationFinished();
                onBoughtAnimationFinished = null;
            }
        }

        /// <summary>
        /// The None type hides the badge; any other type shows it and lets the badge format the
        /// value.
        /// </summary>
        private void SetupMultiplierBadge(OfferValueMultiplier multiplier)
        {
            switch (multiplier.Type)
            {
                case OfferValueMultiplierType.None:
                    multiplierBadge.gameObject.SetActive(false);
                    break;
                default:
                    multiplierBadge.gameObject.SetActive(true);
                    multiplierBadge.Component.Setup(multiplier);
                    break;
            }
        }

        private void SetupItemsLeftText(int purchaseLeft)
        {
            itemsLeftLabel.Text = purchaseLeft.ToString();
        }

        /// <summary>
        /// Fills only the slots both lists share. With 5 pack models and 3 elements, the first 3
        /// are filled and the rest are skipped. With 2 models and 3 elements, the third element
        /// keeps whatever it showed before.
        /// </summary>
        private void SetupPackElements(Model.Content.Reward.PackContentModel pack)
        {
            for (int i = 0; i < pack.UnsortedPackElementModels.Count; i++)
            {
                if (i < elements.Length)
                {
                    elements[i].Setup(pack.UnsortedPackElementModels[i]);
                }
            }
        }

        /// <summary>
        /// The expiry timer is switched on for every offer; only its timestamp varies.
        /// </summary>
        private void SetupExpirationTime(TimeModel timeModel)
        {
            expirationTimeStateSwitch.Switch(ToggleStateSwitch.State.ON);
            expirationTimer.Timestamp = timeModel.Timestamp;
        }

        private void SetupShopTexts(string nameTranslation)
        {
            if (itemName != null)
            {
                itemName.Text = nameTranslation;
            }
        }

        /// <summary>
        /// Shows the pay button with the store's localized price text and hides the buy button.
        /// Either button may be unassigned.
        /// </summary>
        private void SetupInAppPrice(bool canBeBought, InAppPriceModel price)
        {
            if (buyButton != null)
            {
                buyButton.gameObject.SetActive(false);
            }

            if (payButton != null)
            {
                payButton.gameObject.SetActive(true);
                payButton.Component.SetEnabled(canBeBought);
                payButton.Component.SetupTextPermanent(price.LocalizedPrice);
            }
        }

        /// <summary>
        /// Mirror of SetupInAppPrice: shows the currency buy button with the default price and
        /// hides the pay button.
        /// </summary>
        private void SetupPrice(bool canBeBought, PriceContentModel price)
        {
            if (buyButton != null)
            {
                buyButton.gameObject.SetActive(true);
                buyButton.Component.SetEnabled(canBeBought);
                buyButton.Setup(price.DefaultPrice);
            }

            if (payButton != null)
            {
                payButton.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// In preview or in a popup slot, a click buys. Otherwise it opens the preview only if null
        /// models are allowed or the model passes CanBeBought(). For example, PurchaseLeft 0 makes
        /// the click do nothing.
        /// </summary>
        private void OnSelectButtonClicked()
        {
            if (isInPreview || isPopupSlot)
            {
                if (buy != null)
                {
                    buy(this, model);
                }
            }
            else if (allowNullModel || (model != null && CanBeBought()))
            {
                if (showPreview != null)
                {
                    showPreview(this, model);
                }
            }
        }

        /// <summary>
        /// Ignored while the preview is already open; returns true after attempting to show it.
        /// </summary>
        private bool OnTap(TapInfo ti)
        {
            if (isInPreview)
            {
                return false;
            }

            NotifyPreviewShow();

            return true;
        }

        /// <summary>
        /// Two checks apply. First, a missing model or a false model.CanBeBought raises
        /// hidePreview. Second, showPreview needs the purchase and time check in CanBeBought(). If
        /// the property is true but no time is left, neither event is raised.
        /// </summary>
        private void NotifyPreviewShow()
        {
            if (!allowNullModel)
            {
                if (model == null || !model.CanBeBought)
                {
                    if (hidePreview != null)
                    {
                        hidePreview();
                    }
                    return;
                }
            }

            if (allowNullModel || (model != null && CanBeBought()))
            {
                if (showPreview != null)
                {
                    showPreview(this, model);
                }
            }
        }

        /// <summary>
        /// Both limits must be positive: 2 purchases left with TimeToEnd 0 gives false.
        /// </summary>
        private bool CanBeBought()
        {
            return model.PurchaseLeft > 0 && model.ExpireTime.TimeToEnd > 0;
        }

        public void BeforePreviewShown()
        {
        }

        /// <summary>
        /// Re-evaluates pack element clickability now that the preview is open.
        /// </summary>
        public void AfterPreviewShown()
        {
            isInPreview = true;
            SetupClickable();
        }

        public void BeforePreviewHide()
        {
        }

        /// <summary>
        /// Disables pack elements again when waitForPreviewToClick is set.
        /// </summary>
        public void AfterPreviewHide()
        {
            isInPreview = false;
            SetupClickable();
        }
    }
}
