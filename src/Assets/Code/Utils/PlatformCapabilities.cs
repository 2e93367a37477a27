/*
 * Answers platform-dependent questions: which asset bundle prefix to use, how to form a URL for
 * streaming assets, and where to put cache and data files. On Android the storage paths are read
 * from the current activity through JNI on first use and kept in static fields. On other platforms
 * they fall back to Unity's persistent data path.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

namespace Assets.Code.Utils
{
	public static class PlatformCapabilities
	{
		/// <summary>
		/// Once ForcePlatform sets it, replaces Application.platform only for the asset bundle
		/// prefix lookup; the other properties still read the real platform.
		/// </summary>
		private static RuntimePlatform? forcedPlatform = null;

		public static void ForcePlatform (RuntimePlatform platform)
		{
			PlatformCapabilities.forcedPlatform = platform;
		}

		public static string AssetBundleCurrentPlatformPrefix {
			get {
				return GetAssetBundlePlatformPrefix (forcedPlatform.HasValue ? forcedPlatform.Value : Application.platform);
			}
		}

		/// <summary>
		/// Dictionary indexer lookup, so a platform missing from the table throws
		/// KeyNotFoundException.
		/// </summary>
		public static String GetAssetBundlePlatformPrefix (RuntimePlatform platform)
		{
			return PlatformCapabilities.assetBundlePlatformPrefixes [platform];
		}

		private static readonly Dictionary<RuntimePlatform,String> assetBundlePlatformPrefixes = new Dictionary<RuntimePlatform, String> {
			{ RuntimePlatform.Android, "android" },
			{ RuntimePlatform.IPhonePlayer, "ios" },
			{ RuntimePlatform.WindowsEditor, "windows" },
			{ RuntimePlatform.WindowsPlayer, "windows" },
			{ RuntimePlatform.OSXEditor, "mac" }, 
			{ RuntimePlatform.OSXPlayer, "mac" },
			{ RuntimePlatform.LinuxPlayer, "linux" },
			{ RuntimePlatform.WebGLPlayer, "webgl" }
		};

		public static string StreamingAssetsUrl {
			get {
				if (Application.platform == RuntimePlatform.Android) {
					return Application.streamingAssetsPath;
				} else {
					return "file://" + Application.streamingAssetsPath;
				}
			}
		}

		private static string androidCachePath;

		public static string CachePath {
			get {
				// Resolved once from the activity's cache directory and reused on later reads.
				if (PlatformCapabilities.androidCachePath == null) {
					AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
					AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
					PlatformCapabilities.androidCachePath = currentActivity.Call<AndroidJavaObject> ("getCacheDir").
						Call<String> ("getAbsolutePath");
				}
                return PlatformCapabilities.androidCachePath;
			}
		}

		private static string androidPublicStoragePath;  

		public static string PublicStoragePath {
			get {
				if (Application.platform != RuntimePlatform.Android) {
					return Application.persistentDataPath;
				}
				if (PlatformCapabilities.androidPublicStoragePath == null) {
					AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
					AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
					// Passing null asks for the root of the app's external files directory rather
					// than a typed subfolder.
					androidPublicStoragePath = currentActivity.
						Call<AndroidJavaObject> ("getExternalFilesDir", null).
						Call<String> ("getAbsolutePath");
				}
				return PlatformCapabilities.androidPublicStoragePath;
			}
		}

		private static string androidPrivateStoragePath;

		public static string PrivateStoragePath {
			get {
				if (Application.platform != RuntimePlatform.Android) {
					return Application.persistentDataPath;
				}
				if (PlatformCapabilities.androidPrivateStoragePath == null) {
					AndroidJavaClass unityPlayer = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
					AndroidJavaObject currentActivity = unityPlayer.GetStatic<AndroidJavaObject> ("currentActivity");
					PlatformCapabilities.androidPrivateStoragePath = currentActivity.Call<AndroidJavaObject> ("getFilesDir"). 
						Call<String> ("getAbsolutePath");
				}
				return PlatformCapabilities.androidPrivateStoragePath;
			}
		}

		/// <summary>
		/// Points at the private storage location.
		/// </summary>
		public static String StoragePath {
			get {
				return PrivateStoragePath;
			}
		}
	}
}
