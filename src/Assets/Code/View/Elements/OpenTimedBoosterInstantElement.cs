/*
 * Offers to open a timed booster instantly for a price. Setup shows the element with the booster's
 * instant-open price and stores the callback. The price button hides the element and then calls
 * that callback; the close button only hides it.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Player;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class OpenTimedBoosterInstantElement : MonoBehaviour
    {
        [SerializeField]
        private PriceButtonInjector priceButton;
        [SerializeField]
        private ButtonInjector closeButton;

        private Action onOk;

        private void Awake()
        {
            priceButton.clicked += OnPriceButtonClicked;
            closeButton.clicked += Hide;
        }

        public void Setup(TimedBoosterModel model, Action onOk)
        {
            gameObject.SetActive(true);

            priceButton.Setup(model.PriceToInstantOpen);

            // Replaces any earlier callback, so only the latest Setup's action runs on purchase.
            this.onOk = onOk;
        }

        private void OnPriceButtonClicked()
        {
            Hide();

            if (onOk != null)
            {
                onOk();
            }
        }

        private void Hide()
        {
            gameObject.SetActive(false);
        }
    }
}
