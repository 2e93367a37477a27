/*
 * Shows a price in one of two modes: a resource price from the SinglePriceContentModel, or a store
 * in-app price that updates itself. Each mode clears the other's state first. OnModelChanged drops
 * the in-app subscription, and the in-app path clears the model, so only one source drives the
 * text and the state switch at a time.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Model.Content.Price;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements
{
	public class PriceElement : SetupableElement<SinglePriceContentModel>
	{
		[SerializeField]
		private TextContent amount;

		[SerializeField]
		private PriceElementStateSwitch priceStateSwitch;

		public string TranslationId { get; set; }

		[SerializeField]
		private SpriteQuadContent icon;

		private InAppPriceModel inAppPrice;

		protected override void OnModelChanged()
		{
			ReleaseInAppPrice();

			if (model == null) return;

			if (model.Price == 0)
			{
				priceStateSwitch.Switch(PriceElementStateSwitch.State.FREE);
				amount.Text = Lockit.GetLockit("forFree");
			}
			else
			{
				// Maps the resource type to a state by its numeric value, so the two enums must
				// line up.
				priceStateSwitch.Switch((PriceElementStateSwitch.State) model.ResourceType);
				amount.Text = string.IsNullOrEmpty(TranslationId) ? model.Price.ToString() : Lockit.GetLockit(TranslationId, model.Price.ToString());
			}
		}

		public void Setup(InAppPriceModel price)
		{
			ReleaseInAppPrice();

			inAppPrice = price;
			price.update += OnInAppPriceChanged;
			amount.Text = string.Empty;
			OnInAppPriceChanged();
		}

		private void OnInAppPriceChanged()
		{
			priceStateSwitch.Switch(PriceElementStateSwitch.State.IN_APP);
			model = null;
			amount.Text = inAppPrice.LocalizedPrice;
		}

		private void ReleaseInAppPrice()
		{
			if(inAppPrice != null)
			{
				inAppPrice.update -= OnInAppPriceChanged;
				inAppPrice = null;
			}
		}
	}
}
