/*
 * Apple App Store variant of the Unity purchase manager; it only changes the reported Store. A
 * coroutine posts a receipt to Apple's sandbox receipt verification endpoint and logs the product
 * and transaction id of each in-app entry in the JSON reply.
 */
namespace Assets.Code.Managers.InAppPurchase.Unity
{
	using global::Assets.Code.Managers.InAppPurchase.Enums;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using UnityEngine;
	using UnityEngine.Purchasing;

	public class AppStoreUnityInAppPurchaseManager : UnityInAppPurchaseManager
	{
		private const string APP_STORE_SANDBOX_URL = "https://sandbox.itunes.apple.com/verifyReceipt";

		public AppStoreUnityInAppPurchaseManager() {
			
		}

		public override void OnInitialized(IStoreController storeController, IExtensionProvider extensionProvider)
		{
			base.OnInitialized(storeController, extensionProvider);
		}

        private IEnumerator MakeRequest(string receipt) {
            // The receipt is placed into the JSON body as given, so it must already be a string
            // that fits inside JSON quotes.
            string requestJson = "{\"receipt-data\": \"" + receipt + "\"}";
            WWW www = new WWW(APP_STORE_SANDBOX_URL, Encoding.UTF8.GetBytes(requestJson), new Dictionary<string, string>(){ {"Content-Type", "application/json"}});
            // In a Unity coroutine this waits until the request has finished before the reply text
            // is read.
            yield return www;

            RequestResponse response = JsonUtility.FromJson<RequestResponse>(www.text);
            foreach (RequestResponse.Receipts.Receipt receiptEntry in response.receipt.in_app) {
                Debug.Log(receiptEntry.product_id);
                Debug.Log(receiptEntry.transaction_id);
            }
        }

		public override Store Store
		{
			get
			{
				return Store.APPLE_APP_STORE;
			}
		}

        /// <summary>
        /// JsonUtility maps JSON keys to public fields by name, so names such as in_app must match
        /// the reply exactly and each class needs Serializable.
        /// </summary>
        [System.Serializable]
        public class RequestResponse
        {
            public int status;
            public Receipts receipt;

            [System.Serializable]
            public class Receipts
            {
                public Receipt[] in_app;

                [System.Serializable]
                public class Receipt
                {
                    public string product_id;
                    public string transaction_id;
                }
            }
        }
	}
}
