/*
 * Shows a lure's card and its current upgrade stats, and re-raises clicks on the card as
 * lureClicked with the clicked card element.
 */
using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements.lureAlbum
{
    public class CurrentCardPanel : MonoBehaviour
    {
        [SerializeField]
        LureCardInjector card;

        [SerializeField]
        CurrentLureUpgradeStatsElement stats;

        public void Setup(LureModel lure)
        {
            card.Component.Setup(lure);
            stats.Setup(lure.CurrentUpgrade);
        }

        private void Awake()
        {
            // Subscribed in Awake, apart from Setup, so clicks are relayed for whichever lure is
            // shown.
            card.Component.onCardClickedEvent += OnCardClicked;
        }

        private void OnCardClicked(LureCardElement obj)
        {
            if (lureClicked != null)
            {
                lureClicked(obj);
            }
        }

        public event Action<LureCardElement> lureClicked;
    }
}
