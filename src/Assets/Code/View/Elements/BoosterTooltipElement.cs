/*
 * Tooltip for a booster showing per-rarity card slots, the total lure card count and a premium
 * marker. It can be filled directly through Setup or through the templated model path in
 * OnModelChanged. That path falls back to a BoosterModel lookup when the typed model is absent and
 * reads the premium flag with false as its default. SetupFlip picks the flipped layout, and the
 * shown and hidden events fire when showing starts and when hiding finishes.
 */
namespace Assets.Code.View.Elements
{
    using System.Collections.Generic;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Content.Item.Booster;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using UnityEngine;

    public class BoosterTooltipElement : TemplatedTooltipElement<BoosterParamsContentModel>
    {
        [SerializeField]
        private List<BoosterCardInsideElementInjector> rarityCards;

        [SerializeField]
        private RewardAmountTextContent allCardsAmountText;

        [SerializeField]
        private ElementVisibilityStateSwitch premiumBoosterStateSwitch;

        [SerializeField]
        private ToggleStateSwitch flipStateSwitch;

        [SerializeField]
        private PackLayout cardsPackLayout;

        public event System.Action shown;

        public event System.Action hidden;

        bool isShown;
        int taskId;

        /// <summary>
        /// Every rarity card gets the same booster, and the pack layout is then revalidated so the
        /// cards are repositioned after their content changed.
        /// </summary>
        public void Setup(BoosterModel booster, bool isPremiumBooster)
        {
            this.rarityCards.ForEach(r => r.Setup(booster));
            this.allCardsAmountText.SetAmount(booster.LureCardsAmount);
            this.premiumBoosterStateSwitch.Visible = isPremiumBooster;

            this.cardsPackLayout.Revalidate();
        }

        public void SetupFlip(bool flip)
        {
            this.flipStateSwitch.Switch(flip);
        }

        protected override void OnModelChanged()
        {
            if (this.Model != null)
            {
                this.rarityCards.ForEach(r => r.Setup(this.Model));
          
                this.allCardsAmountText.SetAmount(this.Model.LureCardsAmount);
            }
            else
            {
                // With no typed model, a BoosterModel supplied as an alternative model is used,
                // and if neither exists the cards and amount keep their previous content.
                BoosterModel lureContent = this.GetModel<BoosterModel>();
                if (lureContent != null)
                {
                    this.rarityCards.ForEach(r => r.Setup(lureContent));
                    this.allCardsAmountText.SetAmount(lureContent.LureCardsAmount);
                }
            }
            
            // The premium marker comes from a bool model and stays hidden when no such model is
            // supplied.
            this.premiumBoosterStateSwitch.Visible = this.GetModelWithDefaultValue(false);
        }

        protected override void OnShowStarted()
        {
            // The base handler runs before listeners are notified, and the event is raised only
            // when it has subscribers.
            base.OnShowStarted();

            if (this.shown != null)
            {
                this.shown();
            }
        }

        protected override void OnHideFinished()
        {
            base.OnHideFinished();

            if (this.hidden != null)
            {
                this.hidden();
            }
        }

        private void NotifyHidden()
        {
            if (this.hidden != null)
            {
                this.hidden();
            }
        }
    }
}
