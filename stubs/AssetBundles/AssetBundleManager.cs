// Stand-in for the AssetBundleManager library (namespace AssetBundles) that downloads asset
// bundles from the game's bundle server: the server cannot be had and the art is missing, so the
// manifest is at once loaded and every asset asked for is a blank placeholder of its type.
using System;
using System.Collections;
using UnityEngine;

namespace AssetBundles
{
	public class AssetBundleManager
	{
		public enum LogMode
		{
			JustErrors
		}

		public static LogMode logMode;
		public static bool ForceAlwaysDownloadBundle;
		public static string BaseDownloadingURL;
		public static string[] ActiveVariants;

		public static event Action<string, float> bundleDownloaded;

		public static bool IsAssetBundleManifestLoaded { get; private set; }

		public static AssetBundleLoadOperation Initialize(string manifestAssetBundleName)
		{
			IsAssetBundleManifestLoaded = true;
			return new AssetBundleLoadOperation(null);
		}

		public static AssetBundleLoadOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
		{
			return new AssetBundleLoadOperation(Placeholders.Blank(type, assetName, true));
		}

		public static void UnloadAssetBundle(string assetBundleName)
		{
		}
	}

	public class AssetBundleLoadOperation : IEnumerator
	{
		private readonly UnityEngine.Object asset;

		internal AssetBundleLoadOperation(UnityEngine.Object asset)
		{
			this.asset = asset;
		}

		public string Error
		{
			get { return null; }
		}

		public T GetAsset<T>() where T : UnityEngine.Object
		{
			return asset as T;
		}

		public object Current
		{
			get { return null; }
		}

		public bool MoveNext()
		{
			return false;
		}

		public void Reset()
		{
		}
	}
}
