/*
 * Holds one server configuration as Unity-serialized fields: name, TCP host, port and protocol,
 * request path, asset bundle base URL and logger address. Field initializers supply defaults for
 * entries created in the Inspector. The static Production list defines the built-in entries that
 * ConfigManager chooses from. Name has a setter, and path is an internal field; the other settings
 * are exposed through read-only properties.
 */
using Assets.Code.Managers.Network;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.Code.Managers.Configs
{
	[Serializable]
	public class ConfigModel
	{
		[SerializeField]
		private string name = string.Empty;
		[SerializeField]
		private string tcpServerUrl = "203.0.113.10";
		[SerializeField]
		private int tcpServerPort = 9006;
		[SerializeField]
		internal string path = "/";
		[SerializeField]
		private Protocol tcpServerProtocol;
		[SerializeField]
		private string assetBundleName = "https://assets.dev.example/assets/";

		[SerializeField]
		private string loggerIP;

        [SerializeField]
        private int loggerPort = 4444;

		/// <summary>
		/// This is a shared static list: ConfigManager indexes it with Config.ConfigIndex to get
		/// the default and renames that entry at startup, so changes here affect every user.
		/// </summary>
		internal static List<ConfigModel> Production = new List<ConfigModel>()
		{
			new ConfigModel()
			{
				// Object initializers can set private fields here because they run inside the
				// class.
				name = "Production",
				path = "/",
                assetBundleName = "https://cdn-a.example/",
                tcpServerUrl = "game-a.example",
                tcpServerPort = 443,
                tcpServerProtocol = Protocol.SSL,
                loggerPort = 4444,
                loggerIP = null
			},
			new ConfigModel()
			{
				name = "Production 2",
				path = "/",
                assetBundleName = "https://cdn-b.example/",
                tcpServerUrl = "game-b.example",
                tcpServerPort = 443,
                tcpServerProtocol = Protocol.SSL,
                loggerPort = 4444,
                loggerIP = null
			}
		};

		internal string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string TcpServerUrl
		{
			get { return tcpServerUrl; }
		}

		public int TcpServerPort
		{
			get { return tcpServerPort; }
		}

		public Protocol TcpServerProtocol
		{
			get { return tcpServerProtocol; }
		}

		public string AssetBundleName
		{
			get { return assetBundleName; }
		}

		public string LoggerIP
		{
			get { return loggerIP; }
		}

		public int LoggerPort
        {
            get { return loggerPort; }
        }
    }
}
