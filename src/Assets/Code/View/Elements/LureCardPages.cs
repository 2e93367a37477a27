/*
 * Groups several lure card pages so that callers can subscribe to card clicks and find an
 * upgradable or upgraded card across all pages without knowing which page holds it.
 */
namespace Assets.Code.View.Elements
{
    using Assets.Code.Gui.TemplatedInjectors;
    using System;
    using System.Linq;
    using UnityEngine;

    public class LureCardPages : MonoBehaviour
    {
        [SerializeField]
        private LureCardsPageInjector[] lureCardsPageInjectors;

        /// <summary>
        /// Adds the same callback to every page's click event. There is no matching removal here,
        /// so calling this twice makes each click invoke the callback twice.
        /// </summary>
        public void RegisterOnLureCardClickedCallback(System.Action<LureCardElement> onLureCardClicked)
        {
            foreach (LureCardsPageInjector injector in this.lureCardsPageInjectors)
            {
                injector.Component.onCardClickedEvent += onLureCardClicked;
            }
        }

        public bool HasUpgradableCard
        {
            get
            {
                return this.UpgradableCard != null;
            }
        }

        public bool HasUpgradedCard
        {
            get
            {
                return this.UpgradedCard != null;
            }
        }

        /// <summary>
        /// Returns the card from the first page in array order that reports one, or null if no page
        /// does. The same search is used for UpgradedCard.
        /// </summary>
        public LureCardElement UpgradableCard
        {
            get
            {
                LureCardsPageInjector injector = this.lureCardsPageInjectors.FirstOrDefault(page => page.UpgradableCard != null);
                return injector != null ? injector.UpgradableCard : null;
            }
        }

        public LureCardElement UpgradedCard
        {
            get
            {
                LureCardsPageInjector injector = this.lureCardsPageInjectors.FirstOrDefault(page => page.UpgradedCard != null);
                return injector != null ? injector.UpgradedCard : null;
            }
        }
    }
}
