/*
 * Builds purchase records from in-app purchase items; the constructor is private, so instances
 * come only from the two factory methods. Name and Sku both take the item Id, Category is always
 * "default" and Quantity is always 1, while price and ISO currency code come from the item.
 */
namespace Assets.Code.Model
{
    using Assets.Code.Managers.InAppPurchase.Models;

    public class PurchaseDataModel
    {
        private PurchaseDataModel()
        {
        }

        public static PurchaseDataModel CreateFromItemWithTransactionId(Managers.InAppPurchase.Models.Item item, string transactionId)
        {
            return new PurchaseDataModel()
            {
                TransactionId = transactionId,
                Name = item.Id,
                Sku = item.Id,
                Category = "default",
                Price = item.Price,
                Quantity = 1,
                CurrencyCode = item.IsoCurrencyCode
            };
        }

        public static PurchaseDataModel CreateFromItem(Managers.InAppPurchase.Models.Item item)
        {
            // Takes the transaction id from the item itself; the other factory method accepts one
            // explicitly.
            return PurchaseDataModel.CreateFromItemWithTransactionId(item, item.TransactionId);
        }

        #region Properties

        public string TransactionId { get; private set; }

        public string Name { get; private set; }

        public string Sku { get; private set; }

        public string Category { get; private set; }

        public decimal Price { get; private set; }

        public int Quantity { get; private set; }

        public string CurrencyCode { get; private set; }

        #endregion
    }
}
