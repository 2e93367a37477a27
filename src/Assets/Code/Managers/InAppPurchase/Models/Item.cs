/*
 * Wraps a Unity IAP Product. Each property reads through to the product on every access, so the
 * values are not snapshots.
 */
namespace Assets.Code.Managers.InAppPurchase.Models
{
	using UnityEngine.Purchasing;

	public class Item
	{
		private Product product;

		public Item(Product product)
		{
			this.product = product;
		}

		public string Id { get {
				return product.definition.id;
			} }
		public string LocalizedPriceString { get { return product.metadata.localizedPriceString; } }
        public string IsoCurrencyCode { get { return product.metadata.isoCurrencyCode; } }
        public decimal Price { get { return product.metadata.localizedPrice; } }
		public string TransactionId { get { return product.transactionID; } }

	}
}
