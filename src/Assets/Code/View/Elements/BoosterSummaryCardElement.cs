/*
 * Shows one line of a booster summary: either a lure card, with its amount and an upgrade button,
 * or a reward pack for any other reward. The model type, found with a cast in the `lure` property,
 * picks the branch in `OnModelChanged`, and the upgrade button is refreshed on every change. While
 * a model is attached, its lure's `update` event calls `OnModelChanged` again, so the card follows
 * changes to the lure. A second, small component writes a translated text into a text element.
 */
using UnityEngine;

using Dallato;

using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;

namespace Assets.Code.View.Elements
{
    using Model.Player;

    public class BoosterSummaryCardElement : SetupableElement<ClaimableRewardItemModel>
    {
        [SerializeField] private LureCardInjector lureCard;
        [SerializeField] private TextContent gainedAmountText;
        [SerializeField] private ElementVisibilityStateSwitch rewardStateSwitch;
        [SerializeField] private PackElement packElement;
        [SerializeField] private PriceButtonInjector upgradeButton;
        /// <summary>
        /// Public ordered delegate that other code can subscribe to for upgrade clicks.
        /// </summary>
        public OrderedDelegate<LureModel> upgradeClicked = new OrderedDelegate<LureModel>();

        /// <summary>
        /// Null whenever the model is not a lure reward; that null is what selects the pack branch
        /// below.
        /// </summary>
        private ClaimableRewardItemModel<LureModel> lure
        {
            get
            {
                return this.model as ClaimableRewardItemModel<LureModel>;
            }
        }
     
        public void AnimateFusion()
        {
            this.lureCard.Component.ShowFusionAnimation();
        }

        void Awake()
        {
            // Clicking the upgrade button opens the lure card's detail window rather than
            // upgrading here.
            this.upgradeButton.clicked += this.lureCard.Component.ShowDetailWindow;
        }
        protected override void OnModelChanged()
        {
            if (this.lure != null)
            {
                // The reward state switch is hidden for lures and shown for packs, so only one of
                // the two views is visible at a time.
                this.rewardStateSwitch.Visible = false;
                this.lureCard.Component.Setup(this.lure.Item);
            }
            else
            {
                this.rewardStateSwitch.Visible = true;
                this.packElement.Setup(this.model);
            }
            // Runs for both branches, so a pack model also hides the upgrade button.
            UpdateUpgradeButton();
        }

        public void SetupAmount(int amount, bool fixAmount)
        {
            this.lureCard.Component.ForceAmount(amount, animate: false, fixAmount: fixAmount);
        }

        public void SetupGainedAmount(int amount)
        {
            // Example: 3 gives "x3".
            gainedAmountText.Text = "x" + amount;
        }

        void UpdateUpgradeButton()
        {
            // The button is shown only for an UPGRADEABLE lure, and its price is the default price
            // of the lure's next upgrade.
            if (this.lure != null &&
                this.lure.Item.UpgradeableStatus == Enums.UpgradeableStatus.UPGRADEABLE)
            {
                upgradeButton.gameObject.SetActive(true);
                upgradeButton.Component.Setup(this.lure.Item.NextUpgrade.UpgradePrice.DefaultPrice);
            }
            else
            {
                upgradeButton.gameObject.SetActive(false);
            }
        }

        protected override void OnAttach(ClaimableRewardItemModel model)
        {
            base.OnAttach(model);
            if (model.Lure != null)
            {
                // Subscribing on attach and unsubscribing on detach keeps one subscription per
                // attached model, so lure updates stop once the model is replaced.
                model.Lure.update += this.OnModelChanged;
            }
        }

        protected override void OnDetach(ClaimableRewardItemModel model)
        {
            base.OnDetach(model);
            if (model.Lure != null)
            {
                model.Lure.update -= this.OnModelChanged;
            }
        }
    }
}

namespace Assets.Code.View.Elements
{
    /// <summary>
    /// Displays the `Text` of a `ParametrizedTranslationModel` whenever the model changes.
    /// </summary>
    public class BoosterSummaryDescriptionElement : SetupableElement<ParametrizedTranslationModel>
    {
        [SerializeField]
        private TextContent text;

        protected override void OnModelChanged()
        {
            this.text.Text = this.model.Text;
        }
    }
}
