/*
 * Popup with a single price button, configured from one price model, that raises onConfirmClicked
 * when the button is pressed. The click handler is added in Start and removed in OnDestroy.
 */
using System;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content.Price;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Popups
{
	public class BuyWithAlternativePricePopup : Popup, ISetupable<SinglePriceContentModel>
	{
		public event Action onConfirmClicked;

		[SerializeField] private PriceButtonInjector priceButtonInjector;


		protected override void Start()
		{
			base.Start();
			priceButtonInjector.clicked += OnPriceButtonClicked;
		}

		protected override void OnDestroy()
		{
			priceButtonInjector.clicked -= OnPriceButtonClicked;
			base.OnDestroy();
		}

		private void OnPriceButtonClicked()
		{
			// Copies the event to a local first, so the null check and the call use the same
			// delegate.
			var handler = onConfirmClicked;
			if (handler != null)
				handler();
		}

		public void Setup(SinglePriceContentModel alternativePrice)
		{
			// Setup only passes the price to the button injector.
			priceButtonInjector.Setup(alternativePrice);
		}
	}
}
