/*
 * Shows one shop item and routes taps on it. OnModelUpdated first resets the shared widgets, then
 * fills them by item type (lure, premium booster, booster or anything else) and finally applies
 * the price and button visibility rules for in-app, ad and non-buyable items. Button clicks and
 * taps raise showPreview, buy or hidePreview depending on whether the slot is in preview, and
 * ShopElementPreview drives that state through the Before/After preview methods. AnimateAfterBuy
 * runs the purchase animator and reports back when its state exits. A booster tooltip opened from
 * the icon in preview mode temporarily changes the icon's depth.
 */
using System;
using System.Linq;
using Assets.Code.Controllers;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Content.Price;
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Utils;
using Assets.Code.Model.Player;
using UnityEngine;
using Dallato;
using Dallato.Input.Events;
using Assets.Code.Controllers.Animators;

namespace Assets.Code.View.Elements
{
    public class ShopItemSlot : UpdatableElement<IShopItem>, IShopItemSlot
    {
        [SerializeField]
        private SingleShopItemSlotStateSwitch typeStateSwitch;
        [SerializeField]
        private LureCardInjector cardInjector;
        [SerializeField]
        private PriceButtonInjector buyButton;
        [SerializeField]
        private ButtonInjector payButton;
        [SerializeField]
        private LockitTextContent itemName;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private RewardAmountTextContent amountText;
        [SerializeField]
        private ShopIconSizeStateSwitch iconSizeStateSwitch;
        [SerializeField]
        private SingleShopItemSlotStateSwitch singleShopItemSlotStateSwitch;
        [SerializeField]
        private TimerTextContent lureRefreshTime;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private TimerTextContent premiumItemTimer;
        [SerializeField]
        private Dallato.TextContent premiumItemLeftAmount;
        [SerializeField]
        private ToggleStateSwitch premiumItemStateSwitch;
        [SerializeField]
        private BoosterIconSize[] boosterIconSize;
        [SerializeField]
        private ShopSlotBackgroundInjector backgroundInjector;
        [SerializeField]
        private ToggleStateSwitch bestOfferStateSwitch;
        [SerializeField]
        private ToggleStateSwitch mostPopularStateSwitch;
        [SerializeField]
        private BoosterCardInsideElementInjector[] rarityCards;
        [SerializeField]
        private PackLayout rarityCardPackLayout;
        [SerializeField]
        private RewardAmountTextContent boosterTotalCardsAmountText;
        [SerializeField]
        private RewardAmountTextContent availableLureAmount;
        [SerializeField]
        private RewardAmountTextContent lureLeftText;
        [SerializeField]
        private Dallato.TextContent cardsInPackAmount;
        [SerializeField]
        private BoosterCardInsideElementInjector[] boostersCardAmount;
        [SerializeField]
        private PackLayout boosterRarityCardPackLayout;

        [SerializeField]
        private Dallato.Widget previewRoot;
        [SerializeField]
        private Dallato.Widget priceRoot;
        [SerializeField]
        private Dallato.Widget paymentRoot;
        [SerializeField]
        private PriceElement price;
        [SerializeField]
        private ElementVisibilityStateSwitch hcParticles;
        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;       
        [SerializeField]
        private ToggleStateSwitch cardsAmountLabelStateSwitch;
        [SerializeField]
        private ElementVisibilityStateSwitch showAddStateSwitch;
        /// <summary>
        /// Captured in Awake and restored on each model update because SetupBooster overwrites the
        /// name colour with the booster's TextColor.
        /// </summary>
        private Color initNameColor;
        [SerializeField]
        private BoosterTooltipElementInjector boosterTooltip;
        [SerializeField]
        private ElementVisibilityStateSwitch inPreviewStateSwitch;
        [SerializeField]
        private DraftCardsStateSwitchInjector draftCardsStateSwitch;

        /// <summary>
        /// Both buttons share one handler, which chooses between buy and preview from the current
        /// view state.
        /// </summary>
        private void Awake ( )
        {
            this.buyButton.clicked       += this.OnSelectButtonClicked;
            this.payButton.clicked       += this.OnSelectButtonClicked;
            this.initNameColor =  this.itemName.Color;
            Util.GetGestureHandlers(gameObject).tap.Add(this.OnTap);
            Util.GetGestureHandlers(icon.gameObject).tap.Add(this.OnIconTap);
            this.AttachTooltipEvents();
        }

        /// <summary>
        /// If the object is destroyed during the purchase animation, the stored finish callback is
        /// still invoked so the caller is not left waiting.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (this.isBuyingAnimationOn)
            {
                this.OnBoughtAnimationFinished();
            }
        }

        /// <summary>
        /// SetupLureItem runs on every model update, so this flag keeps the card-click handler from
        /// being subscribed more than once.
        /// </summary>
        private bool cardCreated = false;

        public IShopItem Model
        {
            get { return this.model; }
        }

        public Dallato.Widget PreviewRoot
        {
            get { return this.previewRoot; }
        }

        public Dallato.Widget PriceRoot
        {
            get { return this.priceRoot; }
        }

        public Dallato.Widget PaymentRoot
        {
            get { return this.paymentRoot; }
        }

        /// <summary>
        /// Moves SLOT to SWITCHING to PREVIEW on show, and PREVIEW to SWITCHING to SLOT on hide;
        /// only PREVIEW counts as in preview, so taps during a transition are treated as out of
        /// preview.
        /// </summary>
        private enum ViewState : int { SLOT, SWITCHING, PREVIEW }
        private ViewState viewState = ViewState.SLOT;

        public event Action<IShopItemSlot, IShopItem> showPreview;
        public event Action<IShopItemSlot, IShopItem> buy;
        public event Action hidePreview;

        private bool isBuyingAnimationOn = false;
        /// <summary>
        /// Set by AnimateAfterBuy and invoked once, either when the animator state exits or on
        /// destroy.
        /// </summary>
        private Action onBoughtAnimationFinished;

        /// <summary>
        /// The slot is reused across item types, so the widgets that type-specific setup changes
        /// are reset first. Later steps override earlier ones: an ad item has both buttons hidden
        /// even if the in-app branch just showed the pay button, and a non-buyable item also loses
        /// its price root.
        /// </summary>
        protected override void OnModelUpdated ( )
        {
            this.inPreviewStateSwitch.Visible = this.IsInPreview;
            backgroundInjector.Component.SetupColor(Color.white);
            this.itemName.Color = this.initNameColor;

            this.visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.BASIC);
            this.premiumItemStateSwitch.Switch(false);
            // Leaves the lure timer as it is only for a lure whose timer is already active and
            // hides it otherwise; SetupLureItem then recomputes it from the view state.
            this.ChangeLureTimeVisible(this.model.ShopItemType == ShopItemType.LURE && this.lureRefreshTime.gameObject.activeSelf);
            this.cardsAmountLabelStateSwitch.Switch(false);
            this.draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.BASIC);

            if (buyButton.Component != null)
            {
                buyButton.Component.SetEnabled(true);
            }

            if (payButton.Component != null)
            {
                payButton.Component.SetEnabled(true);
            }

            // The type tag must match the model's class, because each branch casts with "as" and
            // the setup methods dereference the result.
            if (this.model.ShopItemType == ShopItemType.LURE)
            {
                this.SetupLureItem ( this.model as LureShopItemModel );
            }
            else if ( this.model.ShopItemType == ShopItemType.PREMIUM_BOOSTER )
            {
                this.SetupPremiumBooster( this.model as PremiumBoosterShopItemModel );
            }
            else if (this.model.ShopItemType == ShopItemType.BOOSTER)
            {
                this.SetupBooster ( this.model as BoosterShopItemModel );
            }
            else
            {
                this.SetupStandardItem ( this.model );
            }

            if (this.model.ShopItemType == ShopItemType.IN_APP_PURCHASE)
            {
                this.payButton.Component.SetupTextPermanent(this.model.PriceText);
                this.payButton.gameObject.SetActive(true);
                this.buyButton.gameObject.SetActive(false);
                // In-app items have no single price here, so only the in-app price is passed and
                // SetupPrice uses it.
                this.SetupPrice(null, (this.model as InAppPurchaseShopItemModel).InAppPrice);
                this.icon.AssetBundleEntryModel = this.model.LargeIcon;
                this.hcParticles.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
            }
            else
            {
                this.payButton.gameObject.SetActive(false);
                this.buyButton.gameObject.SetActive(true);
                this.buyButton.Setup(this.model.DefaultPrice);
                // SafeCast with the DefaultPrice selector produces the single price given to
                // SetupPrice; if it produces null, SetupPrice shows the add state, since no in-app
                // price is passed.
                this.SetupPrice(Helper.SafeCast<PriceContentModel, SinglePriceContentModel>(this.model.Price, p => p.DefaultPrice), null);
                this.hcParticles.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
            }

            if (this.model.IsAd)
            {
                this.payButton.gameObject.SetActive(false);
                this.buyButton.gameObject.SetActive(false);
            }

            if (!this.model.IsBuyable)
            {
                this.payButton.gameObject.SetActive(false);
                this.buyButton.gameObject.SetActive(false);
                this.priceRoot.gameObject.SetActive(false);
            }
            else
            {
                this.priceRoot.gameObject.SetActive(true);
            }

            this.amountText.SetAmount ( this.model.ElementsAmount );
            this.bestOfferStateSwitch.Switch(this.model.BestOffer);
            this.mostPopularStateSwitch.Switch(this.model.MostPopular);
        }

        /// <summary>
        /// A single price takes precedence over an in-app price; when both are null, no price is
        /// set and the add state is shown.
        /// </summary>
        private void SetupPrice(SinglePriceContentModel price, InAppPriceModel inAppPrice)
        {
            if (price != null)
            {
                this.showAddStateSwitch.Visible = false;
                this.price.Setup(price);
            }
            else if (inAppPrice != null)
            {
                this.showAddStateSwitch.Visible = false;
                this.price.Setup(inAppPrice);
            }
            else
            {
                this.showAddStateSwitch.Visible = true;
            }
        }

        /// <summary>
        /// Fills the card layout for a lure. When Amount is zero the slot's content is hidden, the
        /// cards label is switched off and both buttons are disabled.
        /// </summary>
        private void SetupLureItem ( LureShopItemModel model )
        {
            this.cardsAmountLabelStateSwitch.Switch(true);
            this.typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.CARD_SLOT);
            this.cardInjector.Component.SetupInShop ( model.Lure );

            this.lureRefreshTime.Timestamp = model.NextCardsTimestamp;
            this.SetupLureTimerVisible();
            this.lureLeftText.Text = model.Amount.ToString();
            this.visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
            // Builds the localized "CARDS:" label followed by a space and the content amount, for
            // example with a ContentAmount of 5 the label ends in " 5".
            this.cardsInPackAmount.Text = Lockit.GetLockit("CARDS:") + " " + model.ContentAmount;

            if ( !this.cardCreated )
            {
                this.cardCreated = true;

                this.cardInjector.Component.onCardClickedEvent += this.OnCardClicked;
            }

            // Lures always use the three-card draft icon instead of SetupDraftIcon.
            this.draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.THREE_CARDS);

            if (model.Amount > 0)
            {
                this.buyButton.Component.SetEnabled(true);
            }
            else
            {
                this.visibilityStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
                this.cardsAmountLabelStateSwitch.Switch(false);
                this.buyButton.Component.SetEnabled(false);
                this.payButton.Component.SetEnabled(false);
            }
        }

        /// <summary>
        /// The timer is shown only when the item has a category label id and the slot is in SLOT
        /// state, so it is hidden from BeforePreviewShown (SWITCHING) and can reappear from
        /// AfterPreviewHide (SLOT).
        /// </summary>
        private void SetupLureTimerVisible()
        {
            this.ChangeLureTimeVisible(this.model.ShopCategoryLabelTranslationId != null && IsInSlot);
        }

        private void ChangeLureTimeVisible(bool visible)
        {
            lureRefreshTime.gameObject.SetActive(visible);
        }
            
        /// <summary>
        /// Uses the booster layout with the premium timer and remaining-amount widgets switched on,
        /// and the draft icon chosen from the booster's draft amount.
        /// </summary>
        private void SetupPremiumBooster ( PremiumBoosterShopItemModel model )
        {
            this.typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.BOOSTER);

            PremiumBoosterShopItemModel item = model as PremiumBoosterShopItemModel;

            this.premiumItemTimer.Timestamp = item.NextCardsTimestamp;
            this.icon.AssetBundleEntryModel = item.LargeIcon;
            this.premiumItemLeftAmount.Text = item.Amount.ToString();
            this.premiumItemStateSwitch.Switch(true);
            this.itemName.Text = model.TranslationId;
            this.SetupDraftIcon(model.Booster.DraftAmount);
        }

        private void SetupBooster(BoosterShopItemModel item)
        {
            this.typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.BOOSTER);
            this.itemName.Text = item.TranslationId;
            this.icon.AssetBundleEntryModel = item.LargeIcon;
            var boosterModel = item as BoosterShopItemModel;
            // First throws InvalidOperationException when no configured boosterIconSize entry has
            // this BoosterType, so every booster type needs an entry.
            this.iconSizeStateSwitch.Switch(this.boosterIconSize.First ( b => b.BoosterType == boosterModel.BoosterType ).Size);
            // Tints the slot frame and the name with the booster's own colours; OnModelUpdated
            // resets both to white and the initial name colour on the next update.
            this.backgroundInjector.Component.SetupColor(boosterModel.FrameColor);
            this.itemName.Color = boosterModel.TextColor;
            this.SetupDraftIcon(item.Booster.DraftAmount);
        }

        /// <summary>
        /// Maps a draft amount of 2 or 3 to the matching icon; any other value, such as 1 or 4,
        /// falls back to BASIC.
        /// </summary>
        private void SetupDraftIcon(int draftAmount)
        {
            if (draftAmount == 2)
            {
                this.draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.TWO_CARDS);
            }
            else if (draftAmount == 3)
            {
                this.draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
            }
            else
            {
                this.draftCardsStateSwitch.Component.Switch(DraftCardsStateSwitch.State.BASIC);
            }
        }

        private void SetupBoosterCards(BoosterModel booster)
        {
            foreach (var card in this.rarityCards)
            {
                card.Setup(booster);
            }

            this.boosterRarityCardPackLayout.Revalidate();
            this.boosterTotalCardsAmountText.SetAmount(booster.LureCardsAmount);
        }

        /// <summary>
        /// Fallback for every type without its own branch: the in-app layout with a large icon.
        /// </summary>
        private void SetupStandardItem ( IShopItem item )
        {
            this.typeStateSwitch.Switch(SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE);
            this.itemName.Text = item.TranslationId;
            this.icon.AssetBundleEntryModel = item.LargeIcon;
            this.iconSizeStateSwitch.Switch ( ShopIconSizeStateSwitch.State.LARGE );
        }

        private SingleShopItemSlotStateSwitch.State Convert ( ShopItemType type )
        {
            switch ( type )
            {
                case ShopItemType.BOOSTER:
                    return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
                case ShopItemType.BUFF:
                    return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
                case ShopItemType.GEAR:
                    return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
                case ShopItemType.IN_APP_PURCHASE:
                    return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
                case ShopItemType.LURE:
                    return SingleShopItemSlotStateSwitch.State.CARD_SLOT;
                case ShopItemType.PREMIUM_BOOSTER:
                    return SingleShopItemSlotStateSwitch.State.BOOSTER;
                case ShopItemType.SOFT_CURRENCY:
                    return SingleShopItemSlotStateSwitch.State.IN_APP_PURCHASE;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Chooses the trigger from the item type and fires it. The exit listener compares the
        /// exiting state's hash with the trigger name's hash, so the animator state must carry the
        /// same name as the trigger for onFinish to run.
        /// </summary>
        public void AnimateAfterBuy(Action onFinish)
        {
            string triggerName = model.ShopItemType == ShopItemType.LURE? "lurePurchaseConfirm" : "purchaseConfirm";
            this.animator.SetTrigger(triggerName);
            this.onBoughtAnimationFinished = onFinish;
            this.isBuyingAnimationOn = true;
            this.animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>().SetListener(hash => 
            {
                if (hash == Animator.StringToHash(triggerName))
                {
                    // The flag is cleared before the callback so OnDestroy does not invoke the
                    // callback a second time.
                    this.isBuyingAnimationOn = false;
                    this.OnBoughtAnimationFinished();
                }
            });
        }

        /// <summary>
        /// Clearing the field after the call guarantees the finish callback runs at most once.
        /// </summary>
        private void OnBoughtAnimationFinished()
        {
            if (this.onBoughtAnimationFinished != null)
            {
                this.onBoughtAnimationFinished();
                this.onBoughtAnimationFinished = null;
            }
        }

        /// <summary>
        /// In preview a click requests a purchase; otherwise, including during a transition, it
        /// asks to open the preview. Nothing happens when the event has no subscribers.
        /// </summary>
        private void OnSelectButtonClicked ( )
        {
            if (IsInPreview)
            {
                if (this.buy != null)
                {
                    this.buy(this, this.model);
                }
            }
            else
            {
                if ( this.showPreview != null )
                {
                    this.showPreview ( this, this.model );
                }
            }
        }

        private bool OnTap(TapInfo ti)
        {
            return this.OnTap();
        }

        /// <summary>
        /// The tooltip opens only in preview, only for booster or premium booster items, and only
        /// when a tooltip is assigned; false is returned when nothing was shown.
        /// </summary>
        private bool OnIconTap(TapInfo ti)
        {
            BoosterModel booster;
            bool isPremiumBooster;
            this.GetBooster(out booster, out isPremiumBooster);

            if ( this.IsInPreview && booster != null && this.boosterTooltip != null)
            {
                this.boosterTooltip.Component.SetupModels(booster, isPremiumBooster);
                this.boosterTooltip.Component.Show();

                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks the plain booster model before the premium one; for any other model both outputs
        /// are null and false.
        /// </summary>
        private void GetBooster(out BoosterModel result, out bool isPremiumBooster)
        {
            var booster = this.model as BoosterShopItemModel;

            if (booster != null)
            {
                isPremiumBooster = false;
                result = booster.Booster;
                return;
            }
                
            var premiumBooster = this.model as PremiumBoosterShopItemModel;

            if (premiumBooster != null)
            {
                isPremiumBooster = true;
                result = premiumBooster.Booster;
                return;
            }

            isPremiumBooster = false;
            result = null;
        }

        private void OnCardClicked(LureCardElement lureCard)
        {
            // The bool from OnTap is ignored here because the card-click event takes no result.
            OnTap();
        }

        /// <summary>
        /// In preview, a non-ad item closes the preview and an ad item requests a purchase,
        /// returning true even with no buy subscriber. Out of preview, a buyable item with a
        /// showPreview subscriber opens the preview; every other case returns false.
        /// </summary>
        private bool OnTap()
        {
            if (this.IsInPreview)
            {
                if (!this.model.IsAd)
                {
                    return this.HidePreview ( );
                }
                else
                {
                    if (this.buy != null)
                    {
                        this.buy(this, this.model);
                    }

                    return true;
                }
            }
            else
            {
                if (this.model.IsBuyable && this.showPreview != null)
                {
                    this.showPreview ( this, this.model );
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// ShopElementPreview subscribes its Close to hidePreview in Setup and removes it in Close,
        /// so this returns false when no preview is attached.
        /// </summary>
        private bool HidePreview ( )
        {
            if ( this.hidePreview != null )
            {
                this.hidePreview ( );
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Called by ShopElementPreview before the show tweens, so the lure timer is recomputed
        /// while the state is SWITCHING, which hides it.
        /// </summary>
        public void BeforePreviewShown ( )
        {
            this.viewState = ViewState.SWITCHING;

            if (model.ShopItemType == ShopItemType.LURE)
            {
                this.SetupLureTimerVisible();
            }
        }

        public void AfterPreviewShown ( )
        {
            this.viewState = ViewState.PREVIEW;
            // Preview-only visuals appear only after the show animation completes, and
            // BeforePreviewHide removes them before the hide starts.
            this.inPreviewStateSwitch.Visible = true;
        }

        public void BeforePreviewHide ( )
        {
            this.viewState = ViewState.SWITCHING;
            this.inPreviewStateSwitch.Visible = false;
        }

        /// <summary>
        /// Called after the hide tweens complete; returning to SLOT lets a lure's timer show again.
        /// </summary>
        public void AfterPreviewHide ( )
        {
            this.viewState = ViewState.SLOT;

            if (model.ShopItemType == ShopItemType.LURE)
            {
                this.SetupLureTimerVisible();
            }
        }

        private bool IsInPreview
        {
            get { return this.viewState == ViewState.PREVIEW; }
        }

        private bool IsInSlot
        {
            get { return this.viewState == ViewState.SLOT; }
        }

        /// <summary>
        /// Inspector-configured mapping used by SetupBooster; BoosterType is matched by exact
        /// string equality.
        /// </summary>
        [Serializable]
        private class BoosterIconSize
        {
            public string BoosterType = string.Empty;
            public ShopIconSizeStateSwitch.State Size;
        }

        private Vector3 initIconPosition;
        /// <summary>
        /// Saves the icon's local position, then sets its world z to one less than the tooltip's,
        /// for example 9 for a tooltip at z 10, leaving x and y unchanged.
        /// </summary>
        protected virtual void OnBoosterTooltipShown()
        {
            if (this.icon != null)
            {
                this.initIconPosition = this.icon.transform.localPosition;
                Vector3 position = this.icon.transform.position;
                position.z = this.boosterTooltip.Component.transform.position.z - 1;
                this.icon.transform.position = position;
            }
        }

        /// <summary>
        /// Puts the icon back to the local position saved when the tooltip was shown.
        /// </summary>
        protected virtual void OnBoosterTooltipHidden()
        {
            if (this.icon != null)
            {
                this.icon.transform.localPosition = this.initIconPosition;
            }
        }

        /// <summary>
        /// Subscribes only when a tooltip injector is assigned, matching the null check in
        /// OnIconTap.
        /// </summary>
        private void AttachTooltipEvents()
        {
            if (this.boosterTooltip != null)
            {
                this.boosterTooltip.Component.shown += this.OnBoosterTooltipShown;
                this.boosterTooltip.Component.hidden += this.OnBoosterTooltipHidden;
            }
        }
    }
}
