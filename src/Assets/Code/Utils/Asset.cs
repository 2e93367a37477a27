/*
 * A static facade that forwards asset and streaming-asset loads and bundle unloads to an
 * AssetManager component. The component is looked up on first use from a GameObject tagged
 * AssetManager and cached. If no manager is found, each load method invokes its callback
 * immediately with a result carrying ASSET_MANAGER_NULL_ERROR, and unload only logs a warning. A
 * null bundle entry model is logged as an error and, for loads, also reported through the
 * callback.
 */
namespace Assets.Code.Utils
{
    using UnityEngine;
    using Code.Managers.Assets;
    using Code.Utils.Logging;
    using Code.Model;
    using System;


    public static class Asset
    {
        private const string TAG = "Asset";

        private const string NULL_ASSET_BUNDLE_ENTRY_MODEL = "Asset bundle entry model cannot be null";

        public const string FISHERY_ASSET_BUNDLE_NAME_PREFIX = "prefabs/fisheries/";
        public const string GEAR_ASSET_BUNDLE_NAME_PREFIX = "prefabs/gear/";
        public const string LURE_ASSET_BUNDLE_NAME_PREFIX = "prefabs/lures/";
        public const string LURE_SMALL_ICON_ASSET_BUNDLE_NAME_PREFIX = "prefabs/lures/icons/small/florida_inshore/";
        public const string LURE_LARGE_ICON_ASSET_BUNDLE_NAME_PREFIX = "prefabs/lures/icons/large/florida_inshore/";
        public const string EQUIPMENT_ICONS_ASSET_BUNDLE_NAME_PREFIX = "prefabs/equipment/";
        public const string BIG_EQUIPMENT_ICONS_SUFFIX = "_thumbnail";
        public const string ASSET_NAME_PREFIX = "pref_";

        /// <summary>
        /// Cache for the lookup in the AssetManager property; stays null until a tagged object with
        /// the component exists.
        /// </summary>
        private static AssetManager assetManager;


        public static void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel assetBundleEntryModel, Action<LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            if (AssetManager != null)
            {
                if (assetBundleEntryModel == null)
                {
                    Log.Error(null, TAG, NULL_ASSET_BUNDLE_ENTRY_MODEL);
                    // On this failure path the callback fires before the method returns, with the
                    // null-model message as the error.
                    onDataLoadedDelegate(new LoadDataResult<T>(false, null, null, NULL_ASSET_BUNDLE_ENTRY_MODEL));
                }
                else
                {
                    // On success, when and how the callback fires is decided by AssetManager.
                    AssetManager.LoadAssetFromAssetBundle(assetBundleEntryModel, onDataLoadedDelegate);
                }
            }
            else
            {
                // Manager missing: the callback still fires synchronously, so callers waiting on
                // it are not left hanging.
                onDataLoadedDelegate(new LoadDataResult<T>(false, null, null, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void UnloadAssetBundle(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            if (AssetManager != null)
            {
                if (assetBundleEntryModel == null)
                {
                    Log.Error(null, TAG, NULL_ASSET_BUNDLE_ENTRY_MODEL);
                }
                else
                {
                    // Unloading uses only the entry's BundleName, so every asset loaded from that
                    // bundle is affected.
                    AssetManager.UnLoadAssetBundle(assetBundleEntryModel.BundleName);
                }
            }
            else
            {
                // A missing manager during unload is only a warning, since nothing is waiting for
                // a result.
                Log.Warning(null, TAG, ASSET_MANAGER_NULL_ERROR);
            }

        }

        public static void LoadBytesFromStreamingAssets(string path, Action<LoadDataResult<byte[]>> onBytesLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadBytesFromStreamingAssets(path, onBytesLoadedDelegate);
            }
            else
            {
                // The failed result carries the requested path so the caller can tell which load
                // failed; the same holds for the text, texture, audio and resources loaders below.
                onBytesLoadedDelegate(new LoadDataResult<byte[]>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadTexture2DFromStreamingAssets(string path, Action<LoadDataResult<Texture2D>> onTexture2DLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadTexture2DFromStreamingAssets(path, onTexture2DLoadedDelegate);
            }
            else
            {
                onTexture2DLoadedDelegate(new LoadDataResult<Texture2D>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadTextFromStreamingAssets(string path, Action<LoadDataResult<string>> onTextLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadTextFromStreamingAssets(path, onTextLoadedDelegate);
            }
            else
            {
                onTextLoadedDelegate(new LoadDataResult<string>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadAudioClipFromStreamingAssets(string path, Action<LoadDataResult<AudioClip>> onAudioClipLoadedDelegate)
        {
            if (AssetManager != null)
            {
                AssetManager.LoadAudioClipFromStreamingAssets(path, onAudioClipLoadedDelegate);
            }
            else
            {
                onAudioClipLoadedDelegate(new LoadDataResult<AudioClip>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        public static void LoadAssetFromResources<T>(string path, Action<LoadDataResult<T>> onDataLoadedDelegate) where T : UnityEngine.Object
        {
            if (AssetManager != null)
            {
                AssetManager.LoadAssetFromResources(path, onDataLoadedDelegate);
            }
            else
            {
                onDataLoadedDelegate(new LoadDataResult<T>(false, null, path, ASSET_MANAGER_NULL_ERROR));
            }
        }

        /// <summary>
        /// Retries the tag search on every access while nothing is cached. Unity's overloaded null
        /// check also treats a destroyed component as null, which triggers a fresh search.
        /// </summary>
        static AssetManager AssetManager
        {
            get
            {
                if (assetManager == null)
                {
                    // Unity throws UnityException here if the AssetManager tag is not defined in
                    // the project's tag list.
                    GameObject am = GameObject.FindGameObjectWithTag("AssetManager");
                    if (am != null)
                    {
                        assetManager = am.GetComponent<AssetManager>();
                    }
                }
                return assetManager;
            }
        }

        /// <summary>
        /// Error text shared by every path that runs without a manager; it is a static field
        /// initialized before any member of the class is used.
        /// </summary>
        private static string ASSET_MANAGER_NULL_ERROR = "Asset Manager is not initialized";
    }
}
