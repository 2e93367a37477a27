using UnityEngine;

namespace Assets.Code.Analytics
{
    public abstract class Analytics : MonoBehaviour, IAnalytics
    {
        public virtual void StartSession() { }
        public virtual void StopSession() { }
        public virtual void Login(string playerId, bool registration) { }

        public virtual void LogScreen(string title) { }

        public virtual void LogEvent(string eventCategory, string eventAction, string eventLabel, long value) { }
        public virtual void LogException(string exceptionDescription, bool isFatal) { }
        public virtual void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel) { }
        public virtual void LogSocial(string socialNetwork, string socialAction, string socialTarget) { }
        public virtual void LogTransaction(string transactionId, string affiliation, double revenue, double tax, double shipping, string currencyCode) { }

        public virtual void LogInitPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode) { }
        public virtual void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode) { }

        public virtual void Dispose() { }
    }
}
