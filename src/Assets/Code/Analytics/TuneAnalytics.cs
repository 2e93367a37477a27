/*
 * Reports sessions, the logged-in user and purchases to the TuneSDK attribution service. Awake
 * initializes the SDK from Config and creates a child TuneListener object. Debug mode is enabled
 * outside production. It then asks for a deferred deep link, which arrives later through the SDK's
 * deep-link callbacks.
 */
using Assets.Code.Model.Item;
using Assets.Code.Utils;
using UnityEngine;

namespace Assets.Code.Analytics
{
    public class TuneAnalytics : Analytics
    {
        private  TuneListener tuneListener;

        public override void StartSession()
        {
            TuneSDK.Tune.MeasureSession();
        }

        /// <summary>
        /// Sets the user id and the Android id MD5 from Native. registration is ignored.
        /// </summary>
        public override void Login(string playerId, bool registration)
        {
            TuneSDK.Tune.SetUserId(playerId);
            TuneSDK.Tune.SetAndroidIdMd5(Native.SecureAndroidMd5);
        }

        public override void LogPurchase( string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode )
        {
            // quantity is truncated to int for TuneItem. For example, a purchase of 1 item at 4.99
            // becomes one item with unit price and revenue 4.99.
            MeasurePurchaseEvent( "purchase", name, (int)quantity, (double)price, currencyCode, transactionId );
        }

        private void Awake()
        {
            TuneSDK.Tune.Init(Config.TuneAdvertiserId, Config.TuneConversionKey, Config.ApplicationId, false);


            // The listener is a child so it shares this object's lifetime.
            tuneListener = (TuneListener)new GameObject("TuneListener").AddComponent<TuneListener>();
            tuneListener.transform.SetParent(transform);

            TuneSDK.Tune.SetDelegate(true);
            TuneSDK.Tune.SetDebugMode(!Config.ProductionEnvironment);
            TuneSDK.Tune.CheckForDeferredDeeplink();

        }

        /// <summary>
        /// Builds a single-item event. Revenue is set equal to the unit price rather than price
        /// times quantity, and the transaction id is stored in attribute1.
        /// </summary>
        private void MeasurePurchaseEvent(string eventName, string itemName, int quantity, double price, string currencyCode, string transactionId)
        {
            TuneSDK.TuneItem item = new TuneSDK.TuneItem();
            item.name = itemName;
            item.quantity = quantity;
            item.unitPrice = price;
            item.revenue = price;
            TuneSDK.Tune.MeasureEvent(new TuneSDK.TuneEvent(eventName)
            {
                currencyCode = currencyCode,
                attribute1 = transactionId,
                eventItems = new TuneSDK.TuneItem[1] { item }
            });
        }
    }
}
