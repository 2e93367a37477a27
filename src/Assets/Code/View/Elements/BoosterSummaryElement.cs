/*
 * Builds the summary shown after a booster reward is claimed by filling one virtual element group.
 * Setup adds an optional header icon and an optional description, and SetupItems then adds one
 * card per summarized item and notifies the group that its list changed. Show hides the listed
 * objects, releases the move-in animation and runs the close-button tween. Upgrade clicks on any
 * card are relayed through the lureUpgrade event, and AnimateFusion finds the card for a given
 * lure id to play its fusion effect.
 */
namespace Assets.Code.View.Elements
{
    using System;
    using Assets.Code.Gui;
    using Assets.Code.Gui.Tweens;
    using Assets.Code.Model;
    using Assets.Code.Model.ClaimableRewards;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using UnityEngine;

    public class BoosterSummaryElement : MonoBehaviour
    {
        [SerializeField]
        private VirtualElementGroup virtualGroup;

        [SerializeField]
        private VirtualElementOrderedMoveInShowAnimation animation;

        [SerializeField]
        private BoosterSummaryCardElement cardPrefab;

        [SerializeField]
        private BoosterSummaryIconElement iconPrefab;

        [SerializeField]
        private BoosterSummaryDescriptionElement descriptionTextPrefab;

        [SerializeField]
        private VirtualPadding iconPadding;

        [SerializeField]
        private float topPaddingIfNoBoosterIcon = 1f;

        [SerializeField]
        private GameObject[] elementsToHide;

        [SerializeField]
        private TweenAnimation closeButtonAnimation;

        [SerializeField]
        private HorizontalPackVirtualElementLayout layout;

        private Vector3 initCloseButtonPosition;

        public event Action<LureModel> lureUpgrade;

        /// <summary>
        /// When the booster has no large icon, no icon element is added and the layout's top
        /// padding is set to topPaddingIfNoBoosterIcon instead, so the rest of the content still
        /// gets a gap above it.
        /// </summary>
        public void Setup(ClaimableRewardPartModel model)
        {
            if (model.BoosterInfo.LargeIcon != null)
            {
                this.virtualGroup.AddWithSetupable(
                    this.iconPrefab,
                    model,
                    (m, e) =>
                    {
                        e.GetSizeAlgorithm = this.virtualGroup.GetSizeFromInstanceWidthFromParent;
                        e.Padding = this.iconPadding;
                        // Replaces the shared move-in delta with its negation for the icon element
                        // only, so with a Delta of 2 the icon moves in with -2.
                        e.CustomData[VirtualElementOrderedMoveInShowAnimation.DELTA_REPLACE_PARAMETER] = -this.animation.Delta;
                    });
            }
            else
            {
                this.layout.LayoutPadding[Padding.TOP] = this.topPaddingIfNoBoosterIcon;
            }

            if (model.Description.IsSet)
            {
                this.virtualGroup.AddWithSetupable(this.descriptionTextPrefab, model.Description, null);
            }
        }

        /// <summary>
        /// Adds one card element per item returned by GetItemsToSummary, and the callback runs once
        /// per element with m bound to that element's item.
        /// </summary>
        public void SetupItems(ClaimableRewardPartModel model)
        {
            this.virtualGroup.AddWithSetupable(
                this.cardPrefab,
                model.GetItemsToSummary(),
                (m, e) =>
                {
                    // Subscribes when the card's GameObject is created, so every instantiated card
                    // relays its upgrade clicks through lureUpgrade.
                    e.OnCreated.Add(
                        (_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>().upgradeClicked +=
                            lureModel => DelegateHelper.Invoke(this.lureUpgrade, lureModel));

                    if (m.Lure != null)
                    {
                        // For lure items, the gained count and the resulting total are stored in
                        // CustomData so the OnSetup callbacks can read them whenever the card is
                        // set up, e.g. a lure with Amount 3 and 2 gained shows +2 and a total of
                        // 5.
                        e.CustomData["gainedAmount"] = model.GetGainedLureAmount(m.Lure);
                        // The stored value is unboxed with an int cast, which requires
                        // GetGainedLureAmount to return an int.
                        e.CustomData["amount"] = m.Lure.Amount + (int)e.CustomData["gainedAmount"];

                        e.OnSetup.Add(
                            (_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>()
                                .SetupGainedAmount((int)_e.CustomData["gainedAmount"]));
                        e.OnSetup.Add(
                            (_g, _e, _go) => _go.GetComponent<BoosterSummaryCardElement>()
                                .SetupAmount((int)_e.CustomData["amount"], true));
                    }
                });

            this.virtualGroup.NotifyElementListChanged();
        }

        public void Show()
        {
            this.elementsToHide.ForEach(e => e.SetActive(false));

            this.animation.ReleaseAnimation();

            this.closeButtonAnimation.Run();
        }

        public void AnimateFusion(LureModel lureModel)
        {
            // The lure must belong to one of the summary cards, since the element that is found is
            // dereferenced directly.
            this.virtualGroup.FindVirtualElement(e => this.IsLureElement(e, lureModel))
                .gameObject.GetComponent<BoosterSummaryCardElement>().AnimateFusion();
        }

        /// <summary>
        /// Matches only elements whose data is a reward item holding a lure with the same id, so
        /// the icon and description elements never match.
        /// </summary>
        private bool IsLureElement(VirtualElement element, LureModel lureModel)
        {
            ClaimableRewardItemModel model = element.Data as ClaimableRewardItemModel;
            return model != null && model.Lure != null && model.Lure.Id == lureModel.Id;
        }
    }
}
