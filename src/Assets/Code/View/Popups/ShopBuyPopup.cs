/*
 * Shows the confirmation popup for buying one shop item and reports the player's buy click back to
 * whoever listens on buyEvent. Setup stores the item, switches the popup's visual state by item
 * type and fills the fields every item shares: name, price, icons, amount and info text. The
 * type-specific fields are filled by separate calls to SetupBuff, SetupLure, SetupBooster or
 * SetupPremiumBooster. A buy click disables the buy button, and EnableBuyButton turns it back on.
 */
using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.Components.StatusBar;
using Dallato;
using UnityEngine;
using Object = UnityEngine.Object;

// ReSharper disable once CheckNamespace
namespace Assets.Code.View.Popups {
    /// <summary>
    /// The setup methods only write to the serialized view fields, so calling one of them again
    /// simply overwrites what it showed before.
    /// </summary>
    public class ShopBuyPopup : Popup, ISetupable<IShopItem> {
        [SerializeField] private ShopPurchaseConfirmPopupStateSwitch shopPurchaseConfirmPopupStateSwitch;
        [SerializeField] private LockitTextContent itemNameText;
        [SerializeField] private LockitTextContent modifierBuffTranslationText;
        [SerializeField] private TextContent buffModifierText;
        [SerializeField] private RewardAmountTextContent[] amountTexts;
        [SerializeField] private AssetBundleSpriteQuadContent[] itemIcons;
        [SerializeField] private PriceButtonInjector buyButtonInjector;
        [SerializeField] private LureCardInjector lureCardInjector;
        [SerializeField] private RewardAmountTextContent availableLureAmount;
        [SerializeField] private RewardAmountTextContent boosterTotalCardsAmountText;
        [SerializeField] private BoosterCardInsideElementInjector[] rarityCards;
        [SerializeField] private TextContent info;
        [SerializeField] private string infoTranslationId;
        [SerializeField] private PackLayout rarityCardPackLayout;
        [SerializeField] private TextContent scRangeText;
        [SerializeField] private StatusBarElementInjector statusBar;
        public override StatusBar StatusBar {
            get { return statusBar; }
        }

        /// <summary>
        /// Raised with the item from the last Setup call when the buy button is clicked.
        /// </summary>
        public event Action<IShopItem> buyEvent;
        private IShopItem shopItem;

        /// <summary>
        /// The item is stored before SetupState and SetupInfo run, because both read it from the
        /// field rather than from a parameter.
        /// </summary>
        public void Setup(IShopItem shopItem) {
            this.shopItem = shopItem;
            SetupState();
            SetupInfo();
        }

        /// <summary>
        /// The modifier is a fraction that is shown as a whole percentage, cut down rather than
        /// rounded: 0.25 passes 25 to the hint text, and 0.155 passes 15. Without a modifier the
        /// hint line is hidden, but the modifier translation text is still set.
        /// </summary>
        public void SetupBuff(BuffModel buff) {
            if (buff.HasModifier()) {
                buffModifierText.gameObject.SetActive(true);
                buffModifierText.Text = Lockit.GetLockit(buff.HintTranslationId,(int) (buff.Modifier*100));
            } else {
                buffModifierText.gameObject.SetActive(false);
            }
            modifierBuffTranslationText.Text = buff.ModifierTranslationId;
        }

        /// <summary>
        /// Shows the lure's amount and card, and enables buying only while the item reports it is
        /// available.
        /// </summary>
        public void SetupLure(LureShopItemModel lureShopItem) {
            availableLureAmount.SetAmount(lureShopItem.Amount);
            lureCardInjector.Component.SetupInShop(lureShopItem.Lure);
            buyButtonInjector.Component.SetEnabled(lureShopItem.IsAvailable);
        }

        /// <summary>
        /// Each rarity card is filled from the same booster before the pack layout is revalidated.
        /// The soft-currency range is shown as "Min ~ Max", for example "100 ~ 250".
        /// </summary>
        public void SetupBooster(BoosterModel booster) {
            foreach (var cardInside in rarityCards) {
                cardInside.Setup(booster);
            }
            rarityCardPackLayout.Revalidate();

            var scReward = booster.ScReward;
            scRangeText.Text = scReward.Min + " ~ " + scReward.Max;

            boosterTotalCardsAmountText.SetAmount(booster.LureCardsAmount);
        }

        /// <summary>
        /// Fills the same booster fields as a normal booster, then gates the buy button on the
        /// item's availability.
        /// </summary>
        internal void SetupPremiumBooster(PremiumBoosterShopItemModel premiumBoosterShopItemModel) {
            SetupBooster(premiumBoosterShopItemModel.Booster);
            buyButtonInjector.Component.SetEnabled(premiumBoosterShopItemModel.IsAvailable);
        }

        /// <summary>
        /// Re-enables the buy button after OnBuyButtonClicked has disabled it.
        /// </summary>
        public void EnableBuyButton()
        {
            buyButtonInjector.Component.Enable();
        }

        protected override void Awake() {
            base.Awake();
            buyButtonInjector.clicked += OnBuyButtonClicked;
        }

        /// <summary>
        /// Nothing happens when nobody is subscribed. With a subscriber, the button is disabled
        /// right after the event so a second click cannot buy twice.
        /// </summary>
        private void OnBuyButtonClicked() {
            if (buyEvent != null) {
                buyEvent(shopItem);
                buyButtonInjector.Component.Disable();
            }
        }

        public void SetupState() {
            shopPurchaseConfirmPopupStateSwitch.Switch(ConvertShopItemToStateSwitch(shopItem.ShopItemType));
        }

        /// <summary>
        /// In-app purchases and soft currency share one state. Any type that is not listed, such as
        /// an offer pack, falls back to BASIC.
        /// </summary>
        private ShopPurchaseConfirmPopupStateSwitch.State ConvertShopItemToStateSwitch(ShopItemType shopItemType) {
            switch (shopItemType) {
                case ShopItemType.BUFF:
                    return ShopPurchaseConfirmPopupStateSwitch.State.BUY_BUFF;
                case ShopItemType.LURE:
                    return ShopPurchaseConfirmPopupStateSwitch.State.BUY_CARD;
                case ShopItemType.BOOSTER:
                    return ShopPurchaseConfirmPopupStateSwitch.State.BUY_BOOSTER;
                case ShopItemType.PREMIUM_BOOSTER:
                    return ShopPurchaseConfirmPopupStateSwitch.State.BUY_SPECIAL_BOOSTER;
                case ShopItemType.IN_APP_PURCHASE:
                case ShopItemType.SOFT_CURRENCY:
                    return ShopPurchaseConfirmPopupStateSwitch.State.BUY_SOFT_CURRENCY;
            }
            return ShopPurchaseConfirmPopupStateSwitch.State.BASIC;
        }

        /// <summary>
        /// The info text takes the minimum of the element amount range, while each amount text
        /// receives the whole range.
        /// </summary>
        private void SetupInfo() {
            itemNameText.Text = shopItem.TranslationId;
            buyButtonInjector.Setup(shopItem.DefaultPrice);
            Array.ForEach(itemIcons, itemIcon => itemIcon.AssetBundleEntryModel = shopItem.LargeIcon);
            info.Text = Lockit.GetLockit(infoTranslationId, Amount.Min);
            Array.ForEach(amountTexts, amountText => amountText.SetAmount(Amount));
        }

        /// <summary>
        /// The range of element amounts for the current item, read from it on each access.
        /// </summary>
        private MinMaxModel Amount {
            get { return shopItem.ElementsAmount; }
        }
    }
}
