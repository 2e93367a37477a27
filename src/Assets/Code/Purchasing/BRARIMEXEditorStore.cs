/*
 * Implements Unity IAP's IStore with made-up data for testing. RetrieveProducts reports every
 * requested product with a random price and placeholder text, and Purchase reports success
 * immediately. Initialize must run first, because both methods report through the stored
 * IStoreCallback.
 */
namespace Assets.Code.Purchasing
{
    using System;
    using System.Collections.Generic;
    using UnityEngine.Purchasing;
    using UnityEngine.Purchasing.Extension;
    using UnityEngine;

    class BRARIMEXEditorStore : IStore
    {
        public const string Name = "BRARIMEXEditorStore";
        
        private IStoreCallback m_Biller;

        /// <summary>
        /// Ids of each non-consumable bought in this session, in purchase order. Buying the same
        /// product again adds its id again.
        /// </summary>
        private List<string> m_PurchasedProducts = new List<string>();

        public static IStore Instance()
        {        
            return null;
        }

        public void Initialize(IStoreCallback biller)
        {
            m_Biller = biller;
        }

        public void RetrieveProducts
            (System.Collections.ObjectModel.ReadOnlyCollection<UnityEngine.Purchasing.ProductDefinition> productDefinitions)
        {
            System.Random rnd = new System.Random();

            var products = new List<ProductDescription>();
            foreach (ProductDefinition product in productDefinitions)
            {
                // NextDouble lies in [0,1), so after rounding to two places the price is between
                // 0.00 and 1000.00. For example, 0.123456 gives 123.46.
                decimal price = decimal.Round(new decimal((rnd.NextDouble() * 1000)), 2);
                
                // Concatenating with string.Empty formats the decimal with the current culture to
                // produce the price string.
                ProductMetadata metadata = new ProductMetadata(price + string.Empty,
                                                   "Fake title for " + product.id,
                                                   "Fake description",
                                                   "ZUS",
                                                   price);
                products.Add(new ProductDescription(product.id,metadata));
            }
            // All products are reported in one callback after the loop.
            m_Biller.OnProductsRetrieved(products);
        }

        public void Purchase(ProductDefinition product, string developerPayload)
        {
            Debug.Log("[BRARIMEXEditorStore] Purchasing product: " + product.id + ", with developer payload: " + developerPayload);

            if (product.type != ProductType.Consumable)
            {
                m_PurchasedProducts.Add(product.id);
            }

            // The product id doubles as the receipt, and a new GUID serves as the transaction id,
            // so each purchase gets a distinct transaction.
            m_Biller.OnPurchaseSucceeded(product.id, product.id, Guid.NewGuid().ToString());
        }

        /// <summary>
        /// Nothing is settled here; the call is only logged.
        /// </summary>
        public void FinishTransaction(ProductDefinition product, string transactionId)
        {
            Debug.Log("[BRARIMEXEditorStore] Finishig transaction: " + transactionId + ", for productId: " + product.id);
        }
    }
}
