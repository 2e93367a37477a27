/*
 * Loads Unity asset bundles through the AssetBundleManager library: LoadManifest fetches the
 * bundle manifest and raises a success or failure event, then asset loads wait for that manifest,
 * request one asset by bundle and asset name, and report a LoadDataResult to the caller. Each
 * asset request is tried up to three times, one second apart, while the manifest is retried after
 * every failure until it loads. Callbacks are wrapped so analytics records the bundle path,
 * outcome and elapsed time, and quality-level changes reset the active bundle variants.
 * OnGameStarted sets up these listeners and library settings.
 */
using System;
using System.Collections;
using AssetBundles;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Utils;
using UnityEngine;
using Log = Assets.Code.Utils.Logging.Log;

namespace Assets.Code.Managers.Assets
{
    internal class AssetBundlesManager : AbstractAssetManager
    {
        /// <summary>
        /// Copied to AssetBundleManager.ForceAlwaysDownloadBundle in OnGameStarted, and only when
        /// Config reports a non-production environment.
        /// </summary>
        [SerializeField]
        private bool forceAlwaysDownloadBundle = false;

        [SerializeField]
        private bool forceBundlePlatformInEditor = false;

        [SerializeField]
        private RuntimePlatform forcedPlatformForBundle;

        private const string TAG = "AssetBundlesManager";
        private const int MaxLoadAssetAttempts = 3;
        /// <summary>
        /// Appended to the quality level's variant name in OnQualityLevelChanged to form the
        /// preferred variant.
        /// </summary>
        private string platformPreferredVariationSuffix = "_and";

        public event Action assetBundleManifestLoaded;
        public event Action assetBundleManifestLoadFailed;

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // Outside production the inspector flag decides whether bundles are always downloaded;
            // in production the library setting is left as it is.
            if (!Config.ProductionEnvironment)
            {
                AssetBundleManager.ForceAlwaysDownloadBundle = forceAlwaysDownloadBundle;
            }

            AssetBundleManager.logMode = AssetBundleManager.LogMode.JustErrors;

            // Removing the handler before adding it keeps a single subscription if OnGameStarted
            // runs more than once; the bundleDownloaded pair below does the same.
            Game.QualityManager.qualityLevelChanged -= OnQualityLevelChanged;
            Game.QualityManager.qualityLevelChanged += OnQualityLevelChanged;

            AssetBundleManager.bundleDownloaded -= OnAssetBundleDownloaded;
            AssetBundleManager.bundleDownloaded += OnAssetBundleDownloaded;
        }

        private void OnAssetBundleDownloaded(string name, float time)
        {
            Game.AnalyticsManager.LogAssetBundleDownloaded(name, time);
        }

        internal void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel assetBundleEntry, Action<LoadDataResult<T>> onDataLoadedDelegate ) where T : UnityEngine.Object
        {
            // The caller's callback is wrapped first, so the start time is captured when the
            // request is made rather than when the coroutine resumes.
            StartCoroutine(LoadAssetAsyncCoroutine<T>(assetBundleEntry, getLoadedDelegate(onDataLoadedDelegate)));
        }

        private Action<LoadDataResult<T>> getLoadedDelegate<T>(Action<LoadDataResult<T>> onDataLoadedDelegate)
        {
            // Captured once per request; the returned closure logs Time.time minus this value and
            // then passes the result on unchanged. For example, a request made at 10.0 that
            // finishes at 12.5 reports 2.5 seconds.
            var now = Time.time;

            return (data) => {
                Game.AnalyticsManager.LogAssetBundleLoaded(data.path, data.isSuccess, Time.time - now);
                onDataLoadedDelegate(data);
            };
        }

        internal void UnLoadAssetBundle(string assetBundleName)
        {
            AssetBundleManager.UnloadAssetBundle(assetBundleName);
        }

        internal void LoadManifest()
        {
            // The base URL is the configured bundle name, the current platform prefix and a
            // trailing slash. It is set before the manifest coroutine starts, so the download uses
            // it.
            AssetBundleManager.BaseDownloadingURL = Config.AssetBundleName + PlatformCapabilities.AssetBundleCurrentPlatformPrefix + "/";

            StartCoroutine(LoadAssetBundleManifestCoroutine());
        }

        private IEnumerator LoadAssetBundleManifestCoroutine()
        {
            yield return StartCoroutine(TryToLoadAssetBundleManifestCoroutine(0));
        }

        private IEnumerator TryToLoadAssetBundleManifestCoroutine(int attempt)
        {
            Log.Info(gameObject, TAG, "Loading assets bundles for platform: " + Application.platform);
            
            var request = AssetBundleManager.Initialize(PlatformCapabilities.AssetBundleCurrentPlatformPrefix);
            yield return StartCoroutine(request);

            // Success needs both the library to report a loaded manifest and the request to carry
            // no error text.
            if (AssetBundleManager.IsAssetBundleManifestLoaded && string.IsNullOrEmpty(request.Error))
            {
                SignalAssetBundleManifestLoaded();
            }
            else
            {
                Log.Warning(gameObject, TAG, "Asset bundle manifest load failed: " + request.Error);
                // Every failed attempt raises the failure event, so listeners can receive it
                // several times before a later success.
                SignalAssetBundleManifestLoadFailed();

                yield return new WaitForSeconds(1f);

                // Tries again one second later with attempt increased; this path ends only when a
                // manifest load succeeds.
                yield return StartCoroutine(TryToLoadAssetBundleManifestCoroutine(attempt + 1));
            }
        }

        private void SignalAssetBundleManifestLoaded()
        {
            if(assetBundleManifestLoaded != null)
            {
                assetBundleManifestLoaded();
            }
        }

        private void SignalAssetBundleManifestLoadFailed()
        {
            Log.Warning(this.gameObject, TAG, "Loading asset bundle manifest failed");

            if(assetBundleManifestLoadFailed != null)
            {
                assetBundleManifestLoadFailed();
            }
        }

        private void OnQualityLevelChanged(QualityLevel qualityLevel)
        {
            var assetBundlePlatformPrefix = Content.GetQualityLevel(qualityLevel).AssetBundleVariant;
            // The platform-suffixed variant is listed first and the plain variant second. For
            // example, a variant "x" gives {"x_and", "x"}, and the log below prints "x_and".
            AssetBundleManager.ActiveVariants = new string[] { assetBundlePlatformPrefix + platformPreferredVariationSuffix, assetBundlePlatformPrefix};
            Log.Info(this.gameObject, TAG, "Setting asset bundle variant: " + AssetBundleManager.ActiveVariants[0]);
        }

        private IEnumerator LoadAssetAsyncCoroutine<T>(AssetBundleSingleEntryModel entry, Action<LoadDataResult<T>> callback) where T : UnityEngine.Object
        {
            // Asset requests made before the manifest has loaded wait here, checking once per
            // frame, instead of failing.
            while (!AssetBundleManager.IsAssetBundleManifestLoaded)
            {
                yield return null;
            }

            yield return StartCoroutine(TryToLoadAssetAsyncCoroutine(entry, callback, 0));
        }

        private IEnumerator TryToLoadAssetAsyncCoroutine<T>(AssetBundleSingleEntryModel entry, Action<LoadDataResult<T>> callback, int attempt) where T : UnityEngine.Object
        {
            var request = AssetBundleManager.LoadAssetAsync(entry.BundleName, entry.AssetName, typeof(T));
            String error = null;

            yield return StartCoroutine(request);

            // An empty error with a null asset still counts as a failure, so both failure paths
            // reach SignalLoadAssetFailure with a message naming the entry and type.
            if (string.IsNullOrEmpty(request.Error))
            {
                var asset = request.GetAsset<T>();

                if (asset != null)
                {
                    SignalLoadAssetSuccess(asset, entry, callback);
                    yield break;
                }
                else
                {
                    error = string.Format("LoadAssetFromAssetBundle({0}, {1}) returned null", entry, typeof(T).Name);
                }
            }
            else
            {
                error = string.Format("LoadAssetFromAssetBundle({0}, {1}) error: {2}", entry, typeof(T).Name, request.Error);
            }

            yield return SignalLoadAssetFailure(error, entry, callback, attempt); 
        }

        private void SignalLoadAssetSuccess<T>(T asset, AssetBundleSingleEntryModel entry, Action<LoadDataResult<T>> callback) where T : UnityEngine.Object
        {
            callback(new LoadDataResult<T>(true, asset, entry.Path, null));
        }

        private IEnumerator SignalLoadAssetFailure<T>(String error, AssetBundleSingleEntryModel entry, Action<LoadDataResult<T>> callback, int attempt) where T:UnityEngine.Object
        {
            Log.Warning(this.gameObject, TAG, error);

            // Attempts count from zero, so with MaxLoadAssetAttempts at 3 the attempt numbered 2
            // is the last: 2 + 1 >= 3 reports failure with the error text and a null asset.
            // Attempts 0 and 1 wait a second and try again.
            if (attempt + 1 >= MaxLoadAssetAttempts)
            {
                callback(new LoadDataResult<T>(false, null, entry.Path, error));
                yield break;
            }

            yield return new WaitForSeconds(1f);

            yield return StartCoroutine(TryToLoadAssetAsyncCoroutine(entry, callback, attempt + 1));
        }

    }
}
