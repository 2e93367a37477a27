/*
 * Selects the server configuration for the session and exposes its connection, asset and logger
 * settings. A config is chosen by name from the production list and then from the serialized
 * custom list, or the default production entry is used. Both paths end in OnConfigLoaded, which
 * records any forced auth value and fires the queued listeners once. Listeners registered after a
 * config is set run immediately. The property getters read the chosen config, so one must be
 * chosen before they are used.
 */
using Assets.Code.Managers.Network;
using System;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Managers.Configs
{
	public class ConfigManager : AbstractGameManager
	{
		private ConfigModel config;
		private string forcedAuth;

		[SerializeField]
		private ConfigModel[] customConfigs = new ConfigModel[0];

		private event Action configLoaded;

		public override void OnCreated()
		{
			base.OnCreated();

			// This renames the default entry inside the shared static production list, so
			// ConfigNames and name matching both see the suffixed name.
			DefaultConfig.Name += " (default)";
		}

		public void RegisterOnConfigLoaded(Action listener)
		{
			if (config == null)
			{
				configLoaded += listener;
			}
			else
			{
				listener();
			}
		}

		public void ConfigChosen(string name, string forcedAuth)
		{
			foreach (var config in ConfigModel.Production)
			{
				if (config.Name == name)
				{
					this.config = config;
					break;
				}
			}

			// Custom configs are checked after production ones, so a custom entry with the same
			// name takes precedence.
			foreach (var config in customConfigs)
			{
				if (config.Name == name)
				{
					this.config = config;
					break;
				}
			}

			OnConfigLoaded(forcedAuth);
		}

		private void ConfigChosen(ConfigModel model)
		{
			config = model;

			OnConfigLoaded(null);
		}

		public void ChooseDefaultConfig()
		{
			ConfigChosen(DefaultConfig);
		}

		public string ForcedAuth
		{
			get { return forcedAuth; }
		}

		private void OnConfigLoaded(string forcedAuth)
		{
			this.forcedAuth = forcedAuth;

			if (configLoaded != null)
			{
				configLoaded();
				configLoaded = null;
			}
		}

		public string TcpServerUrl
		{
			get { return config.TcpServerUrl; }
		}

		public int TcpServerPort
		{
			get { return config.TcpServerPort; }
		}

		public string Path
		{
			get { return config.path; }
		}

		public Protocol TcpServerProtocol
		{
			get { return config.TcpServerProtocol; }
		}

		public string AssetBundleName
		{
			get { return config.AssetBundleName; }
		}

		public string LoggerIP
		{
			get { return config.LoggerIP; }
		}

		public int LoggerPort
		{
			get { return config.LoggerPort; }
		}

		public string[] ConfigNames
		{
			get
			{
				var configNames = ConfigModel.Production.Select(config => config.Name).ToList();

				foreach (var config in customConfigs)
				{
					if (config.Name != string.Empty)
					{
						configNames.Add(config.Name);
					}
				}

				return configNames.ToArray();
			}
		}

		private string DefaultConfigName
		{
			get { return DefaultConfig.Name; }
		}

		private ConfigModel DefaultConfig
		{
			get
			{
				return ConfigModel.Production[Config.ConfigIndex];
			}
		}
	}
}
