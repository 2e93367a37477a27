// Stand-in for the Unity engine's API (UnityEngine.Application): this machine as a desktop player
// (never Android, the editor or a web player); data under a folder of this machine. Nothing is
// rendered, so no screenshot is written.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

		public static event LogCallback logMessageReceivedThreaded;

		[ThreadStatic] private static bool inLogCallback;

		// Debug hands each message on to the listeners, as Unity does; what a listener throws or logs goes only to the console.
		internal static void CallLogCallback(string condition, string stackTrace, LogType type)
		{
			if (inLogCallback) return;
			inLogCallback = true;
			try { logMessageReceivedThreaded?.Invoke(condition, stackTrace, type); }
			catch (Exception e) { Console.Error.WriteLine(e); }
			finally { inLogCallback = false; }
		}

		public static bool isPlaying { get { return true; } }

		public static bool isEditor { get { return false; } }

		public static bool isWebPlayer { get { return false; } }

		public static RuntimePlatform platform
		{
			get
			{
				if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return RuntimePlatform.WindowsPlayer;
				if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) return RuntimePlatform.OSXPlayer;
				return RuntimePlatform.LinuxPlayer;
			}
		}

		public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }

		public static int targetFrameRate { get; set; } = -1;

		// The folder named by the setting UNITY_PERSISTENT_DATA_PATH, else one under this user's local application data.
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path))
				{
					string local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
					path = Path.Combine(string.IsNullOrEmpty(local) ? Path.GetTempPath() : local, "Game");
				}
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static string streamingAssetsPath { get { return Path.Combine(Resources.ProjectRoot, "src", "StreamingAssets"); } }

		public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback delegateMethod) { return false; }

		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

		public static void CaptureScreenshot(string filename) { }
	}
}
