using System;
using Assets.Code.Enums;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using Assets.Code.Utils.Logging;

namespace Assets.Code
{
	/// <summary>
	/// The build's configuration. The server comes from the config that ConfigManager chose: a
	/// development build (the default) lets the tester choose one; the setting GAME_PRODUCTION=true
	/// (an environment variable) makes a production build, which takes ConfigModel.Production[GAME_CONFIG_INDEX].
	/// The store page that the update button opens and the address that crash mails go to are the
	/// settings GAME_STORE_URL and GAME_FEEDBACK_EMAIL (empty where unset).
	/// </summary>
	public static class Config
	{
		public static readonly bool ProductionEnvironment = Setting("GAME_PRODUCTION", "false") == "true";
		public static readonly int ConfigIndex = int.Parse(Setting("GAME_CONFIG_INDEX", "0"));

		public const string ApplicationId = "com.example.fishing";
		public const string ApplicationName = "Fishing";
		public const string VersionName = "1.0.0";
		public const int VersionCode = 1;
		public static readonly string StoreUrl = Setting("GAME_STORE_URL", "");
		public static readonly string FeedbackEmailAddress = Setting("GAME_FEEDBACK_EMAIL", "");
		public const string FacebookAppId = "";
		public const string FacebookStoreProductUrlFormat = "";
		public const string GooglePlayPublicKey = "";
		public const string GoogleAnalyticsTrackingCode = "";
		public const string HockeyAppId = "";
		public const string TuneAdvertiserId = "";
		public const string TuneConversionKey = "";
		public const string OneSignalApiKey = "";
		public const string OneSingalProjectNumber = "";
		public const LogLevel LogLevel = Utils.Logging.LogLevel.Debug;
		public const ResourceLoadType ResourceLoadType = Enums.ResourceLoadType.SYNCHRONOUS;
		public static readonly byte[] ProtobufSign = new byte[0];

		public static string TcpServerUrl
		{
			get { return ConfigManager.TcpServerUrl; }
		}

		public static int TcpServerPort
		{
			get { return ConfigManager.TcpServerPort; }
		}

		public static Protocol TcpServerProtocol
		{
			get { return ConfigManager.TcpServerProtocol; }
		}

		public static string Path
		{
			get { return ConfigManager.Path; }
		}

		public static string AssetBundleName
		{
			get { return ConfigManager.AssetBundleName; }
		}

		public static string LoggerIP
		{
			get { return ConfigManager.LoggerIP; }
		}

		public static int LoggerPort
		{
			get { return ConfigManager.LoggerPort; }
		}

		private static ConfigManager ConfigManager
		{
			get { return Game.Instance.ConfigManager; }
		}

		private static string Setting(string name, string defaultValue)
		{
			return Environment.GetEnvironmentVariable(name) ?? defaultValue;
		}
	}
}
