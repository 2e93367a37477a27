/*
 * Implements Unity IAP's IStore over Facebook Canvas payments. RetrieveProducts reports only the
 * requested products that appear in storeProducts, using their localized title, description,
 * currency and price. Purchase builds a product URL from the developer payload, opens Canvas Pay,
 * and reports the result to the IStoreCallback as success, user cancellation or unknown failure.
 * Initialize must be called before either method, since both report through the stored callback.
 */
namespace Assets.Code.Purchasing
{
    using Facebook.Unity;
    using System;
    using System.Collections.Generic;
    using UnityEngine.Purchasing;
    using UnityEngine.Purchasing.Extension;
    using UnityEngine;
    using Assets.Code.Model.Proto;
    using System.Collections.ObjectModel;


    class FacebookStore : IStore
    {
        public const string Name = "Facebook";
        
        private IStoreCallback m_Biller;
        private string storeProductUrl;
        /// <summary>
        /// Searched by product id in RetrieveProducts. It must be non-null there, because Find is
        /// called on it directly.
        /// </summary>
        public List<FacebookStoreProductInfo> storeProducts;

        public static IStore Instance(string storeProductUrlFormat, List<FacebookStoreProductInfo> facebookStoreProducts)
        {        
            return null;
        }

        public void Initialize(IStoreCallback biller)
        {
            m_Biller = biller;
        }

        public void RetrieveProducts(ReadOnlyCollection<ProductDefinition> productDefinitions)
        {

            var products = new List<ProductDescription>();
            foreach (ProductDefinition product in productDefinitions)
            {

                // Matching uses exact, case-sensitive string equality on the id.
                var faceBookStoreProduct = storeProducts.Find(sp => sp.id.Equals(product.id));
                // Definitions without a matching entry are left out, so Unity IAP can receive
                // fewer products than it requested.
                if (faceBookStoreProduct != null)
                {
                    // The stored price is divided by 100 in float arithmetic before the conversion
                    // to decimal. For example, 499 becomes 4.99.
                    var price = (decimal)(faceBookStoreProduct.price / 100.0f);
                    ProductMetadata metadata = new ProductMetadata(price + string.Empty,
                                                       faceBookStoreProduct.localizedTitle,
                                                       faceBookStoreProduct.localizedDescription,
                                                       faceBookStoreProduct.currencyCode,
                                                       price);
                    products.Add(new ProductDescription(product.id, metadata));
                }
            }
            m_Biller.OnProductsRetrieved(products);
        }

        public void Purchase(ProductDefinition product, string developerPayload)
        {
            Debug.Log("[Facebook Store] Purchasing product: " + product.id + ", with developer payload: " + developerPayload);

            // storeProductUrl is used as a composite format string, with the developer payload as
            // its only argument.
            string productUrl = String.Format(storeProductUrl, developerPayload);

            // Pays for quantity 1 with the payload as the request id. The result arrives later in
            // the callback, so Purchase returns before the outcome is known.
            FB.Canvas.Pay(productUrl, "purchaseitem", 1, requestId: developerPayload, callback: (IPayResult payResult) =>
            {  
                Debug.Log("[Facebook Store] Canvas Pay result " + payResult.RawResult);
                // Cancellation is checked before Error, so a cancelled payment is reported as
                // UserCancelled even if an error is also set.
                if (payResult.Cancelled)
                {
                    Debug.Log("[Facebook Store] Canvas Pay User Cancelled");
                    m_Biller.OnPurchaseFailed(new PurchaseFailureDescription(product.id, PurchaseFailureReason.UserCancelled, string.Empty));
                }
                else if (payResult.Error != null)
                {
                    Debug.Log("[Facebook Store] Canvas Pay Error (" + payResult.ErrorCode + "): " + payResult.Error);
                    m_Biller.OnPurchaseFailed(new PurchaseFailureDescription(product.id, PurchaseFailureReason.Unknown, payResult.Error));
                }
                else
                {
                    // The raw result serves as the receipt and payment_id as the transaction id. A
                    // result without payment_id throws from the dictionary lookup.
                    m_Biller.OnPurchaseSucceeded(product.id, payResult.RawResult, payResult.ResultDictionary["payment_id"].ToString());
                }
            });
        }

        public void FinishTransaction(ProductDefinition product, string transactionId)
        {
            // Only logs; nothing is confirmed with Facebook here.
            Debug.Log("[[Facebook Store]] Finishig transaction: " + transactionId + ", for productId: " + product.id);
        }
    }
}
