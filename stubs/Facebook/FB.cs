// Stand-in for the Facebook SDK for Unity (Facebook.Unity): a plain stand-in that initialises but
// is never signed in; a login is refused, and so are every Graph API call and every payment.
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
	public delegate void InitDelegate();

	public delegate void HideUnityDelegate(bool isUnityShown);

	public delegate void FacebookDelegate<T>(T result) where T : IResult;

	public enum HttpMethod
	{
		GET
	}

	public interface IResult
	{
		string Error { get; }
		IDictionary<string, object> ResultDictionary { get; }
		string RawResult { get; }
		bool Cancelled { get; }
	}

	public interface ILoginResult : IResult
	{
		AccessToken AccessToken { get; }
	}

	public interface IGraphResult : IResult
	{
		Texture2D Texture { get; }
	}

	public interface IPayResult : IResult
	{
		long ErrorCode { get; }
	}

	public interface IAppLinkResult : IResult
	{
		string Url { get; }
		string TargetUrl { get; }
		string Ref { get; }
	}

	public class AccessToken
	{
		public static AccessToken CurrentAccessToken { get; private set; }

		public string UserId { get; private set; }
	}

	public static class FB
	{
		public static bool IsInitialized { get; private set; }

		public static bool IsLoggedIn
		{
			get { return false; }
		}

		public static void Init(string appId, string clientToken, bool cookie, bool logging, bool status, bool xfbml, bool frictionlessRequests, string authResponse, string javascriptSDKLocale, HideUnityDelegate onHideUnity, InitDelegate onInitComplete)
		{
			IsInitialized = true;
			if (onInitComplete != null)
			{
				onInitComplete();
			}
		}

		public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
		{
			callback(new RefusedResult("Login refused"));
		}

		public static void LogOut()
		{
		}

		public static void API(string query, HttpMethod method, FacebookDelegate<IGraphResult> callback)
		{
			callback(new RefusedResult("Not logged in"));
		}

		public static class Canvas
		{
			public static void Pay(string product, string action, int quantity, string requestId = null, FacebookDelegate<IPayResult> callback = null)
			{
				if (callback != null)
				{
					callback(new RefusedResult("Payment refused"));
				}
			}
		}

		private class RefusedResult : ILoginResult, IGraphResult, IPayResult
		{
			public RefusedResult(string error)
			{
				Error = error;
			}

			public string Error { get; private set; }
			public IDictionary<string, object> ResultDictionary { get { return new Dictionary<string, object>(); } }
			public string RawResult { get { return string.Empty; } }
			public bool Cancelled { get { return false; } }
			public long ErrorCode { get { return 0; } }
			public AccessToken AccessToken { get { return null; } }
			public Texture2D Texture { get { return null; } }
		}
	}
}
