/*
 * Wraps the Google Analytics V4 component behind the Analytics interface by forwarding each call
 * to it. The component lives on a child GameObject that the private property creates and
 * configures the first time any method needs it. Configuration takes its tracking code from Config
 * and its app name, id and version from Native. Dispose tears down only a component that was
 * actually created.
 */
using System;
using Assets.Code.Model.Item;
using Assets.Code.Utils;

namespace Assets.Code.Analytics
{
    public class GoogleAnalytics : Analytics
    {
        GoogleAnalyticsV4 googleAnalyticsV4;

        /// <summary>
        /// Lazily builds the tracker. The child object is kept inactive while fields are set and is
        /// activated last. Because AddComponent on an inactive object defers Awake, the component's
        /// start-up logic sees the tracking codes and flags rather than defaults.
        /// </summary>
        private GoogleAnalyticsV4 GoogleAnalyticsV4
        {
            get
            {
                if( googleAnalyticsV4 == null )
                {
                    var analyticsGameObject = new UnityEngine.GameObject { name = "GoogleAnalyticsV4" };
                    // Parenting under this object ties the tracker's lifetime to it.
                    analyticsGameObject.transform.parent = transform;
                    analyticsGameObject.SetActive( false );
                    googleAnalyticsV4 = analyticsGameObject.AddComponent<GoogleAnalyticsV4>();
                    // The same tracking code is used for Android, iOS and any other platform.
                    googleAnalyticsV4.androidTrackingCode = Config.GoogleAnalyticsTrackingCode;
                    googleAnalyticsV4.IOSTrackingCode = Config.GoogleAnalyticsTrackingCode;
                    googleAnalyticsV4.otherTrackingCode = Config.GoogleAnalyticsTrackingCode;
                    googleAnalyticsV4.productName = Native.ApplicationName;
                    googleAnalyticsV4.bundleIdentifier = Native.ApplicationId;
                    googleAnalyticsV4.bundleVersion = Native.VersionName;
                    googleAnalyticsV4.UncaughtExceptionReporting = true;
                    googleAnalyticsV4.sendLaunchEvent = true;
                    googleAnalyticsV4.logLevel = GoogleAnalyticsV4.DebugMode.WARNING;

                    analyticsGameObject.SetActive( true );
                }
                return googleAnalyticsV4;
            }
        }

        public override void StartSession()
        {
            // Each override goes through the property, so the first call of any kind, even
            // StopSession, creates the tracker.
            GoogleAnalyticsV4.StartSession();
        }

        public override void StopSession()
        {
            GoogleAnalyticsV4.StopSession();
        }

        public override void LogScreen( string title )
        {
            GoogleAnalyticsV4.LogScreen( title );
        }

        public override void LogEvent( string eventCategory, string eventAction, string eventLabel, long value )
        {
            GoogleAnalyticsV4.LogEvent( eventCategory, eventAction, eventLabel, value );
        }

        public override void LogException( string exceptionDescription, bool isFatal )
        {
            GoogleAnalyticsV4.LogException( exceptionDescription, isFatal );
        }

        public override void LogTiming( string timingCategory, long timingInterval, string timingName, string timingLabel )
        {
            GoogleAnalyticsV4.LogTiming( timingCategory, timingInterval, timingName, timingLabel );
        }

        public override void LogSocial( string socialNetwork, string socialAction, string socialTarget )
        {
            GoogleAnalyticsV4.LogSocial( socialNetwork, socialAction, socialTarget );
        }

        public override void LogTransaction( string transactionId, string affiliation, double revenue, double tax, double shipping, string currencyCode )
        {
            GoogleAnalyticsV4.LogTransaction( transactionId, affiliation, revenue, tax, shipping, currencyCode );
        }

        public override void LogInitPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
        }

        public override void LogPurchase(string transactionId, string name, string SKU, string category, decimal price, long quantity, string currencyCode)
        {
            // GoogleAnalyticsV4 takes a double, so the decimal price is converted here and may
            // lose precision beyond double range.
            GoogleAnalyticsV4.LogItem(transactionId, name, SKU, category, (double) price, quantity, currencyCode);
        }

        public override void Dispose()
        {
            // Reads the field, not the property, so disposing never creates a tracker just to
            // destroy it.
            if( googleAnalyticsV4 != null )
            {
                googleAnalyticsV4.Dispose();
                Destroy( googleAnalyticsV4.gameObject );
            }
        }
    }
}
