/*
 * Shows one reward or pack entry, with its name, amount, icon and a draft-card look, and opens a
 * booster or premium-rod tooltip when its icon is tapped. Two wrapper classes adapt a
 * PackAmountElementContentModel or a ClaimableRewardItemModel to IModel, so both kinds share one
 * Setup path. Applying a model runs OnModelChanged, which hides the element for an empty model and
 * otherwise fills its visible parts. Awake registers the icon tap, NotifyTap picks which tooltip
 * to open, and the tooltip's show and hide events move the icon forward by highlightPosition and
 * back again. The static SetupElements fills a row of elements from a claimable reward summary.
 */
using System.Collections.Generic;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class PackElement : SetupableElement<PackElement.IModel>
    {
        /// <summary>
        /// Common view of a displayable entry. IsEmpty reports whether the wrapped source is null,
        /// and the other members read through that source, so OnModelChanged checks IsEmpty before
        /// Setup reads them.
        /// </summary>
        public interface IModel
        {
            string TranslationId { get; }
            int Amount { get; }
            AssetBundleEntryModel Icon { get; }
            BoosterContentModel Booster { get; }
            bool IsPremiumRod { get; }
            bool IsEmpty { get; }
        }

        public class PackAmountElementWrapper : IModel
        {
            private PackAmountElementContentModel pack;

            public PackAmountElementWrapper(PackAmountElementContentModel pack)
            {
                this.pack = pack;
            }

            public string TranslationId
            {
                get { return this.pack.TranslationId; }
            }

            public int Amount
            {
                // Shows the upper bound of the pack's Amount, converted to int.
                get { return (int)this.pack.Amount.Max; }
            }

            public AssetBundleEntryModel Icon
            {
                get { return this.pack.Pack.PackIcon; }
            }

            public BoosterContentModel Booster
            {
                get
                {
                    // Casts the pack to BoosterPackElementContentModel through SafeCast and reads
                    // its Booster. A null result makes NotifyTap fall through to the premium-rod
                    // check.
                    return this.pack.Pack.SafeCast<PackElementContentModel, BoosterPackElementContentModel>(null).SafeCast(p => p.Booster);
                }
            }

            public bool IsPremiumRod
            {
                get
                {
                    // Only PREMIUM_GEAR packs count as a premium rod when NotifyTap chooses a
                    // tooltip.
                    return this.pack.Pack.Type == Enums.PackElementType.PREMIUM_GEAR;
                }
            }

            public bool IsEmpty
            {
                get
                {
                    // Checks the wrapped model itself, so a wrapper built around null reports
                    // empty, and OnModelChanged hides the element instead of reading the other
                    // properties.
                    return this.pack == null;
                }
            }
        }

        public class ClaimableRewardItemModelWrapper : IModel
        {
            private ClaimableRewardItemModel item;

            public ClaimableRewardItemModelWrapper(ClaimableRewardItemModel item)
            {
                this.item = item;
            }

            public string TranslationId
            {
                get { return this.item.TranslationId; }
            }

            public int Amount
            {
                get { return this.item.Amount; }
            }

            public AssetBundleEntryModel Icon
            {
                get { return this.item.LargeIcon; }
            }

            public BoosterContentModel Booster
            {
                get
                {
                    return this.item.Booster;
                }
            }

            public bool IsPremiumRod
            {
                get
                {
                    // Premium gear on a claimable item leads to the premium-rod tooltip.
                    return this.item.IsPremiumGear;
                }
            }

            public bool IsEmpty
            {
                get
                {
                    return this.item == null;
                }
            }
        }

        [SerializeField]
        private RewardAmountTextContent amountText;
        [SerializeField]
        private global::Dallato.LockitTextContent nameText;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private BoosterTooltipElementInjector boosterTooltip;
        [SerializeField]
        private PremiumRodTooltipElementInjector premiumRodTooltip;
        [SerializeField]
        private DraftCardsStateSwitchInjector draftStateSwitch;

        /// <summary>
        /// The icon's resting local position. OnTooltipShown captures it again just before applying
        /// the offset, so OnTooltipHidden restores the latest resting place.
        /// </summary>
        private Vector3 initIconPosition;

        /// <summary>
        /// Set once the tooltip's BeforeShow and AfterHide handlers are added. Duplicate handlers
        /// would run OnTooltipShown twice: the second run would capture the already offset position
        /// and push z to -700, and hiding would restore only to -350.
        /// </summary>
        private bool boosterTooltipEventsAttached = false;
        private bool premiumRodTooltipEventsAttached = false;

        /// <summary>
        /// Offset added to the icon while a tooltip is shown. X and y stay the same and z moves by
        /// -350, so (10, 20, 0) becomes (10, 20, -350).
        /// </summary>
        private readonly Vector3 highlightPosition = new Vector3(0, 0, -350);
        private bool clickedEnabled = true;

        public bool ClickedEnabled
        {
            get
            {
                return clickedEnabled;
            }

            set
            {
                // Turning clicks off also hides both tooltips. Turning them back on opens nothing
                // until the next tap.
                clickedEnabled = value;

                if (!clickedEnabled)
                {
                    this.CloseBoosterTooltip();
                    this.ClosePremiumRodTooltip();
                }
            }
        }

        /// <summary>
        /// Pairs elements with summary items by position. With 4 elements and 2 items, elements 0
        /// and 1 are shown and set up, and elements 2 and 3 are hidden. Items beyond the element
        /// count are not shown. When packLayout is given, it is revalidated after all activation
        /// changes are made.
        /// </summary>
        public static void SetupElements(IEnumerable<PackElement> elements, ClaimableRewardModel model, PackLayout packLayout = null)
        {
            var i = 0;

            foreach (var element in elements)
            {
                if (i < model.Summary.Items.Count)
                {
                    element.gameObject.SetActive(true);
                    element.Setup(model.Summary.Items[i]);
                }
                else
                {
                    element.gameObject.SetActive(false);
                }
                ++i;
            }

            if (packLayout != null)
            {
                packLayout.Revalidate();
            }
        }

        public void Setup(PackAmountElementContentModel model)
        {
            this.Setup(new PackAmountElementWrapper(model));
        }

        public void Setup(ClaimableRewardItemModel model)
        {
            this.Setup(new ClaimableRewardItemModelWrapper(model));
        }

        /// <summary>
        /// This class registers NotifyTap only on the icon, so without an icon the element never
        /// opens a tooltip. The starting icon position is recorded for the highlight offset.
        /// </summary>
        protected virtual void Awake()
        {
            if (this.icon != null)
            {
                this.icon.gameObject.GetGestureHandlers().tap.Add(this.NotifyTap);
                this.initIconPosition = this.icon.transform.localPosition;
            }
        }

        protected override void OnModelChanged()
        {
            base.OnModelChanged();

            // An empty model hides the whole element. Otherwise the element is activated again,
            // because an earlier empty model may have hidden it, and is then filled by Setup.
            if (!this.model.IsEmpty)
            {
                this.gameObject.SetActive(true);

                this.Setup();
            }
            else
            {
                this.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Fills each serialized part that is assigned and skips the unassigned ones, so a prefab
        /// may leave any of them out.
        /// </summary>
        private void Setup()
        {
            if (this.nameText != null)
            {
                this.nameText.Text = this.model.TranslationId;
            }

            if (this.amountText != null)
            {
                this.amountText.SetAmount(this.model.Amount);
            }

            if (this.icon != null)
            {
                this.icon.Context.StandardParameters.Count = model.Amount;
                this.icon.AssetBundleEntryModel = this.model.Icon;
            }

            if (this.draftStateSwitch != null)
            {
                // Maps the booster's draft amount to a card-stack look. 2 gives TWO_CARDS, 3 gives
                // THREE_CARDS, and any other value gives BASIC, including the default of 1 when
                // there are no booster params.
                var draftAmount = this.GetDraftAmount();

                if (draftAmount == 2)
                {
                    this.draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.TWO_CARDS);
                }
                else if (draftAmount == 3)
                {
                    this.draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
                }
                else
                {
                    this.draftStateSwitch.Component.Switch(DraftCardsStateSwitch.State.BASIC);
                }
            }
        }

        /// <summary>
        /// Returns true only when a tooltip is requested, which marks the tap as handled. The
        /// booster check comes first, so an entry with both a booster and premium gear shows the
        /// booster tooltip.
        /// </summary>
        protected bool NotifyTap(TapInfo tapInfo)
        {
            if (this.model == null || !this.clickedEnabled)
            {
                return false;
            }

            if (this.model.Booster != null)
            {
                this.OpenBoosterTooltip();

                return true;
            }
            else if (this.model.IsPremiumRod)
            {
                this.OpenPremiumRodTooltip();

                return true;
            }

            return false;
        }

        private void OpenBoosterTooltip()
        {
            if (this.boosterTooltip != null)
            {
                var boosterParams = this.GetBoosterParams();

                // Without params for the player's last unlocked fishery, no tooltip is shown and
                // the icon is not moved.
                if (boosterParams == null)
                {
                    return;
                }

                // The tooltip object is activated before its component is set up and shown.
                this.boosterTooltip.gameObject.SetActive(true);
                this.boosterTooltip.Component.Setup(boosterParams);

                if (!this.boosterTooltipEventsAttached)
                {
                    this.boosterTooltip.Component.BeforeShow.Add(this.OnTooltipShown);
                    this.boosterTooltip.Component.AfterHide.Add(this.OnTooltipHidden);

                    this.boosterTooltipEventsAttached = true;
                }

                this.boosterTooltip.Component.Show();
            }
        }

        private void OpenPremiumRodTooltip()
        {
            if (this.premiumRodTooltip != null)
            {
                this.premiumRodTooltip.gameObject.SetActive(true);

                if (!this.premiumRodTooltipEventsAttached)
                {
                    this.premiumRodTooltip.Component.BeforeShow.Add(this.OnTooltipShown);
                    this.premiumRodTooltip.Component.AfterHide.Add(this.OnTooltipHidden);

                    this.premiumRodTooltipEventsAttached = true;
                }

                this.premiumRodTooltip.Component.Show();
            }
        }

        private void CloseBoosterTooltip()
        {
            if (this.boosterTooltip != null && this.boosterTooltip.Component != null)
            {
                this.boosterTooltip.Component.Hide();
            }
        }

        private void ClosePremiumRodTooltip()
        {
            if (this.premiumRodTooltip != null && this.premiumRodTooltip.Component != null)
            {
                this.premiumRodTooltip.Component.Hide();
            }
        }

        protected virtual void OnTooltipShown(TooltipElement tooltip)
        {
            if (this.icon != null)
            {
                // Captures the current position first, so an icon moved since Awake returns to
                // where it was, not to its old spot.
                this.initIconPosition = this.icon.transform.localPosition;
                this.icon.transform.localPosition = this.initIconPosition + this.highlightPosition;
            }
        }

        protected virtual void OnTooltipHidden(TooltipElement tooltip)
        {
            if (this.icon != null)
            {
                this.icon.transform.localPosition = this.initIconPosition;
            }
        }

        private BoosterParamsContentModel GetBoosterParams()
        {
            // Booster parameters depend on the fishery. They are looked up for the player's last
            // unlocked fishery, read from the global Game instance on each call.
            return this.model.Booster.SafeCast(b => b.GetParamsForFishery(Game.Instance.PlayerManager.Player.Profile.LastUnlockedFishery.Id));
        }

        private int GetDraftAmount()
        {
            var boosterParams = this.GetBoosterParams();
            // 1 is the default for entries without booster params, and Setup maps it to the BASIC
            // state.
            return boosterParams != null ? boosterParams.DraftAmount : 1;
        }
    }
}
