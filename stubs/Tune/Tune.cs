// Stand-in for the Tune (TuneSDK) attribution and analytics SDK: a plain stand-in that records
// nothing and sends nothing; no deep link is ever reported.
namespace TuneSDK
{
	public static class Tune
	{
		public static void Init(string advertiserId, string conversionKey, string packageName, bool wearable) { }

		public static void SetDelegate(bool enable) { }

		public static void SetDebugMode(bool enable) { }

		public static void CheckForDeferredDeeplink() { }

		public static void MeasureSession() { }

		public static void MeasureEvent(TuneEvent tuneEvent) { }

		public static void SetUserId(string userId) { }

		public static void SetAndroidIdMd5(string androidIdMd5) { }

		public static void SetDeepLink(string deepLinkUrl) { }
	}

	public class TuneEvent
	{
		public string name;
		public string currencyCode;
		public string attribute1;
		public TuneItem[] eventItems;

		public TuneEvent(string name)
		{
			this.name = name;
		}
	}

	public class TuneItem
	{
		public string name;
		public int quantity;
		public double unitPrice;
		public double revenue;
	}
}
