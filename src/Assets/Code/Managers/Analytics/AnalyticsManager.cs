/*
 * Fans analytics calls out to every IAnalytics component on the same GameObject and gathers
 * deferred app-link data from every IAppLinkDataProvider. OnGameStarted collects both sets, wires
 * the Facebook and OneSignal analytics, hooks purchase and login events and starts a session.
 * OnDestroy stops that session and then disposes each analytics component. PushEnabled reads and
 * writes push notification state through OneSignal. Starting events are logged once per run
 * through a static set, and app-link data is collected until a Counter sized to the provider count
 * completes.
 */
using Assets.Code.Analytics;
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.Model.Proto;
using ResourceType = Assets.Code.Enums.ResourceType;
using Assets.Code.Model.Content.Item.Booster;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Player;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.Managers.Analytics
{
    public class AnalyticsManager : AbstractGameManager
    {
        private const string TAG = "AnalyticsManager";

        /// <summary>
        /// Filled in OnGameStarted. Each private Log method loops over it, so none of them may run
        /// before that.
        /// </summary>
        private IAnalytics[] analytics;
        private IAppLinkDataProvider[] appLinkDataProviders;
        /// <summary>
        /// Created for each GetAppLinkData call and set to null when it completes.
        /// </summary>
        private Counter appLinkDataCounter;
        private bool sessionStarted;
        private bool pushEnabled;
        private List<AppLinkDataModel> appLinkDatas = new List<AppLinkDataModel>();

        private event Action<ICollection<AppLinkDataModel>> appLinkDataAvailable;

        public bool PushEnabled
        {
            get
            {
                var subscriptionState = OneSignal.GetPermissionSubscriptionState();
                // Push counts as enabled only when all three hold: the prompt was shown,
                // permission is Authorized and the subscription is on.
                return subscriptionState.permissionStatus.hasPrompted &&
                    subscriptionState.permissionStatus.status == OSNotificationPermission.Authorized &&
                    subscriptionState.subscriptionStatus.subscribed;
            }

            set
            {
                var subscriptionState = OneSignal.GetPermissionSubscriptionState();

                // Does nothing when the requested state already matches what the getter reports.
                if(PushEnabled == value)
                {
                    return;
                }

                if(value == true) // setting true
                {
                    // user hasn't given us permission
                    if ((!subscriptionState.permissionStatus.hasPrompted || subscriptionState.permissionStatus.status != OSNotificationPermission.Authorized))
                    {
                        OneSignal.PromptForPushNotificationsWithUserResponse((response) => 
                        {
                            if (response == true)
                            {
                                Subscribe();
                            }
                        });
                    }
                    // all good
                    else
                    {
                        Subscribe();
                    }
                }
                else // setting false
                {
                    OneSignal.SetSubscription(false);
                }
            }
        }

        private void Subscribe()
        {
            Debug.LogError("subskrybuje");
            OneSignal.SetSubscription(true);
        }

        public override void OnGameStarted()
        {
            // analytics must be filled before StartSession, which loops over it. Purchase handlers
            // are hooked before the session starts, and the login handler afterwards.
            analytics = GetComponents<IAnalytics>();
            appLinkDataProviders = GetComponents<IAppLinkDataProvider>();
            GetComponent<FacebookAnalytics>().SetFacebookManager(Game.FacebookManager);
            GetComponent<OneSignalAnalytics>().SetAccountManager(Game.AccountManager);
            Game.PaymentManager.purchaseInitialized += OnPurchaseInitialized;
            Game.PaymentManager.purchaseCompleted += OnPurchaseCompleted;
            StartSession();

            Game.PlayerManager.login += OnLogin;
            LogStartingEvent(StartingEvent.GameStarted);
        }

        public void OpenWindow(string windowName)
        {

        }

        #region logging

        public void LogStartFishing()
        {

        }

        internal void LogAssetBundleDownloaded(string path, float time)
        {

        }

        internal void LogAssetBundleLoaded(string path, bool isSuccess, float time)
        {

        }

        public void LogRestartFishing(SinglePriceContentModel price)
        {

        }

        public void LogFinishFishing(MinigameResult result, FishContentModel fish, int points, GearModel gear, LureModel lure, int meanFPS, string qualityLevel)
        {

        }

        /// <summary>
        /// Static, so an event already logged stays recorded for the whole run, across every
        /// instance of this manager.
        /// </summary>
        static HashSet<StartingEvent> runnedStartingEvents = new HashSet<StartingEvent>();

        private void LogMinigameFPS(Enums.MinigameResult result, int meanFPS, string qualityLevel)
        {
        }

        public void LogLureFusion(SinglePriceContentModel price, LureModel lure)
        {

        }

        public void LogLureFusionSkip(ResourceType resourceType, LureModel lure)
        {

        }

        public void LogStartingEvent(StartingEvent evt)
        {
           
            // Logs each StartingEvent once, with the elapsed real time in milliseconds as the
            // value. For example, 2.5 seconds since startup gives 2500.
            if (runnedStartingEvents.Contains(evt) == false)
            {
                var time = Time.realtimeSinceStartup;
                runnedStartingEvents.Add(evt);
                LogEvent("starting_event_full", evt.ToString(), string.Empty, (long)(1000 * time));
            }
        }

        public void LogOpenBooster(BoosterContentModel booster, ICollection<LureFromBoosterModel> lures)
        {
            
        }

        public void LogOptionChange(string option, bool value)
        {
            // Booleans map to the labels "on" and "off" under the "settings" category.
            LogEvent("settings", option, value ? "on" : "off");
        }

        /// <summary>
        /// Each call discards the data collected so far and any earlier Counter, then sizes a new
        /// Counter to the number of providers. Callbacks added by repeated calls stay subscribed
        /// until the next completion, where they all receive the same list.
        /// </summary>
        public void GetAppLinkData(Action<ICollection<AppLinkDataModel>> callback)
        {
            appLinkDataAvailable += callback;
            appLinkDatas.Clear();

            if (appLinkDataCounter != null)
            {
               appLinkDataCounter.Clear();
            }

            appLinkDataCounter = new Counter(appLinkDataProviders.Length);
            appLinkDataCounter.counterCompletedEvent += OnAppLinkDataCounterCompleted;
            // initiate fetching deferred data in each attached data source
            Array.ForEach<IAppLinkDataProvider>(appLinkDataProviders, appLinkDataProvider => appLinkDataProvider.GetDeferredAppLinkData(OnAppLinkDataAvailable));
        }

        public void LogResponseReceive(string responseTypeName, float time)
        {

        }
       
        #endregion

        private void OnAppLinkDataAvailable(IAppLinkDataProvider provider, AppLinkDataModel appLinkData)
        {
            // Each provider's result counts once towards completion. It is also sent to every
            // provider, including the one that produced it, through SetDeferredAppLinkData.
            appLinkDatas.Add(appLinkData);
            appLinkDataCounter.Count();

            // notify all data sources of what data has been acquired
            Array.ForEach<IAppLinkDataProvider>(appLinkDataProviders, appLinkDataProvider => appLinkDataProvider.SetDeferredAppLinkData(provider, appLinkData));
        }
        
        private void OnAppLinkDataCounterCompleted()
        {
            // Subscribers are cleared after the call, so each callback receives the collected data
            // once.
            appLinkDataCounter = null;

            if (appLinkDataAvailable != null)
            {
                appLinkDataAvailable(appLinkDatas);
                appLinkDataAvailable = null;
            }
        }

        private void OnLogin(string playerId, LoginReply loginReply)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                // Forwards the player id and the login's registration value to every analytics
                // component.
                analytics[i].Login(playerId, loginReply.registration);
            }
        }

        private void OnPurchaseInitialized(PurchaseDataModel purchaseData)
        {
            LogInitPurchase(purchaseData.TransactionId, purchaseData.Name, purchaseData.Sku, purchaseData.Category, purchaseData.Price, purchaseData.Quantity, purchaseData.CurrencyCode);
        }

        private void OnPurchaseCompleted(PurchaseDataModel purchaseData)
        {
            LogPurchase(purchaseData.TransactionId, purchaseData.Name, purchaseData.Sku, purchaseData.Category, purchaseData.Price, purchaseData.Quantity, purchaseData.CurrencyCode);
        }



        private void LogFish(FishContentModel fish, int points)
        {
        }

        private void LogEquipment(GearModel gear, LureModel lure)
        {
        }

        private void LogFishingResult(MinigameResult result)
        {
        }

        private void LogPurchase(ResourceType resourceType, string category, string id, int amount)
        {
        }

        /// <summary>
        /// Joins the message and stack trace with a newline and sends the text to every analytics
        /// component.
        /// </summary>
        public void LogException(string message, string stackTrace, bool isFatal)
        {
            LogException(message + "\n" + stackTrace, isFatal);
        }

        protected override void OnDestroy()
        {
            // StopSession and the dispose loop both check analytics for null, so destruction
            // before OnGameStarted skips them. sessionStarted keeps StopSession from stopping the
            // session twice.
            StopSession();

            for (int i = 0; analytics != null && i < analytics.Length; i++)
            {
                analytics[i].Dispose();
            }

            base.OnDestroy();
        }

        private void StartSession()
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].StartSession();
            }

            sessionStarted = true;
        }

        private void StopSession()
        {
            if (analytics != null && sessionStarted)
            {
                sessionStarted = false;

                for (int i = 0; i < analytics.Length; i++)
                {
                    analytics[i].StopSession();
                }
            }
        }

        private void LogScreen(string title)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogScreen(title);
            }
        }

        /// <summary>
        /// The defaults give an empty action and label and a value of 1, which is what
        /// LogOptionChange relies on.
        /// </summary>
        private void LogEvent(string eventCategory, string eventAction = "", string eventLabel = "", long value = 1)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogEvent(eventCategory, eventAction, eventLabel, value);
            }
        }

        private void LogException(string exceptionDescription, bool isFatal)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogException(exceptionDescription, isFatal);
            }
        }

        private void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogTiming(timingCategory, timingInterval, timingName, timingLabel);
            }
        }

        private void LogSocial(string socialNetwork, string socialAction, string socialTarget)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogSocial(socialNetwork, socialAction, socialTarget);
            }
        }

        private void LogTransaction(string transactionId, string affiliation, double revenue, double tax, double shipping, string currencyCode)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogTransaction(transactionId, affiliation, revenue, tax, shipping, currencyCode);
            }
        }

        [Obsolete]
        private void LogInitPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogInitPurchase(transactionId, name, SKU, category, price, quantity, currencyCode);
            }
        }

        [Obsolete]
        private void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
            for (int i = 0; i < analytics.Length; i++)
            {
                analytics[i].LogPurchase(transactionId, name, SKU, category, price, quantity, currencyCode);
            }
        }
    }
}
