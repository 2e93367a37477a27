/*
 * Resolves a store product's localized price through the payment manager. If the product cannot be
 * found yet, the model subscribes to the manager's initialized event and retries then, and it
 * signals an update once the product appears.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Price
{
	public class InAppPriceModel : BaseUpdatableModel
	{
		private string id = string.Empty;
		private PaymentManager paymentManager;
		private InAppPurchaseContentItemModel item;

		public InAppPriceModel(PaymentManager paymentManager, string id) : this(paymentManager)
		{
			this.id = id;
			TryGetItem();
		}

		public InAppPriceModel(PaymentManager paymentManager, InAppPurchasePriceMsg msg) : this(paymentManager)
		{
			// Picks the price entry for the payment manager's current store; if none matches, the
			// id stays empty and no lookup is made.
			var priceMsg = msg.prices.Find((StorePurchasePriceMsg p) => p.store.ToContentModel() == paymentManager.Store);
			if (priceMsg != null)
			{
				id = priceMsg.id;
				TryGetItem();
			}
		}

		private InAppPriceModel(PaymentManager paymentManger)
		{
			paymentManager = paymentManger;
		}

		public string Id { get { return id; } }

		public string LocalizedPrice
		{
			get
			{
				// Reading the price also retries the lookup, so a later read can succeed even when
				// the event came too early.
				TryGetPrice();

				// Returns "?" until the product item has been found.
				return item != null ? item.LocalizedPrice : "?";
			}
		}

		private void TryGetItem()
		{
			item = paymentManager.GetPrice(id);
			if (item == null)
			{
				// The retry runs through TryGetPrice when the manager raises initialized.
				paymentManager.initialized += TryGetPrice;
			}
		}

		private void TryGetPrice()
		{
			if (item == null)
			{
				item = paymentManager.GetPrice(id);

				if (item != null)
				{
					SignalUpdate();
				}
			}
		}
	}
}
