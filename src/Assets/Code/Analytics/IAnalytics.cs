/*
 * Declares the analytics interface the game reports to, plus a provider of deferred app-link data.
 * Calls cover session start and stop, login, screens, events, exceptions, timings, social actions,
 * transactions and purchases, and Dispose releases the implementation.
 */
using System;
using Assets.Code.Model;

namespace Assets.Code.Analytics
{
    public interface IAnalytics
    {
        void StartSession();
        void StopSession();
        void Login(string playerId, bool registration);

        void LogScreen(string title);

        void LogEvent(string eventCategory, string eventAction, string eventLabel, long value);
        void LogException(string exceptionDescription, bool isFatal);
        void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel);
        void LogSocial(string socialNetwork, string socialAction, string socialTarget);
        void LogTransaction(string transactionId, string affiliation, double revenue, double tax, double shipping, string currencyCode);

        /// <summary>
        /// Takes the same parameters as LogPurchase, with price as decimal, while LogTransaction
        /// takes revenue as double.
        /// </summary>
        void LogInitPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode);
        void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode);

        void Dispose();
    }

    public interface IAppLinkDataProvider
    {
        /// <summary>
        /// The callback receives the provider along with the link data, so one handler can tell
        /// several providers apart.
        /// </summary>
        void GetDeferredAppLinkData(Action<IAppLinkDataProvider, AppLinkDataModel> callback);
        void SetDeferredAppLinkData(IAppLinkDataProvider provider, AppLinkDataModel appLinkData);
    }
}
