using System;
using Assets.Code.Enums;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using Assets.Code.Utils.Logging;

namespace Assets.Code
{
	/// <summary>
	/// The build's configuration. The server comes from the config that ConfigManager chose,
	/// unless the settings GAME_SERVER_URL, GAME_SERVER_PORT and GAME_SERVER_PROTOCOL (environment variables) point elsewhere.
	/// </summary>
	public static class Config
	{
		public static readonly bool ProductionEnvironment = Setting("GAME_PRODUCTION", "true") == "true";
		public static readonly int ConfigIndex = int.Parse(Setting("GAME_CONFIG_INDEX", "0"));

		public const string ApplicationId = "com.example.fishing";
		public const string ApplicationName = "Fishing";
		public const string VersionName = "1.0.0";
		public const int VersionCode = 1;
		public const string StoreUrl = "";
		public const string FeedbackEmailAddress = "";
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
			get { return Setting("GAME_SERVER_URL", null) ?? ConfigManager.TcpServerUrl; }
		}

		public static int TcpServerPort
		{
			get { return int.Parse(Setting("GAME_SERVER_PORT", ConfigManager.TcpServerPort.ToString())); }
		}

		public static Protocol TcpServerProtocol
		{
			get
			{
				var protocol = Setting("GAME_SERVER_PROTOCOL", null);
				return protocol == null ? ConfigManager.TcpServerProtocol : (Protocol)Enum.Parse(typeof(Protocol), protocol);
			}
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
