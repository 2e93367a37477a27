// Stand-in for the Google Analytics plugin for Unity (GoogleAnalyticsV4): a plain stand-in that
// keeps its settings and sends nothing.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour
{
	public enum DebugMode
	{
		WARNING
	}

	public string androidTrackingCode;
	public string IOSTrackingCode;
	public string otherTrackingCode;
	public string productName;
	public string bundleIdentifier;
	public string bundleVersion;
	public bool UncaughtExceptionReporting;
	public bool sendLaunchEvent;
	public DebugMode logLevel;

	public void StartSession() { }

	public void StopSession() { }

	public void LogScreen(string title) { }

	public void LogEvent(string eventCategory, string eventAction, string eventLabel, long value) { }

	public void LogException(string exceptionDescription, bool isFatal) { }

	public void LogTiming(string timingCategory, long timingInterval, string timingName, string timingLabel) { }

	public void LogSocial(string socialNetwork, string socialAction, string socialTarget) { }

	public void LogTransaction(string transID, string affiliation, double revenue, double tax, double shipping, string currencyCode) { }

	public void LogItem(string transID, string name, string sku, string category, double price, long quantity, string currencyCode) { }

	public void Dispose() { }
}
