/*
 * Loads one asset of type T, from an asset bundle or from Resources, and hands it to the subclass
 * through Setup. Assigning AssetBundleEntryModel either starts a load or, while the component is
 * inactive, parks the entry until OnEnable. The load callback applies a result only if its path
 * still matches the current entry, and it releases stale bundle results. A replaced bundle is
 * unloaded at once, or with cacheAssetBundle it is queued until OnDestroy. Each load ends by
 * firing loadSucceeded or loadFailed once.
 */
using System.Collections.Generic;
using Assets.Code.Model;
using Assets.Code.Utils;
using Object = UnityEngine.Object;

namespace Assets.Code.Gui
{
	public abstract class AssetBundleObject<T> : AssetBundleObject where T : Object
	{
		private const string TAG = "AssetBundleObject";

		[UnityEngine.SerializeField]
		private bool cacheAssetBundle = false;

	    /// <summary>
	    /// When true, assigning the same entry again restarts the load instead of just signalling
	    /// success.
	    /// </summary>
	    [UnityEngine.SerializeField]
	    private bool alwaysReload = false;
		
        /// <summary>
        /// Null clears the current entry. Otherwise SetModel receives the single entry returned by
        /// GetFromContext(Context).
        /// </summary>
        public AssetBundleEntryModel AssetBundleEntryModel { set { SetModel(value != null ? value.GetFromContext(Context) : null); }}

        private AssetBundleSingleEntryModel currentAssetBundleEntryModel;
		private AssetBundleSingleEntryModel assetBundleEntryModelToSetWhenActive;
		private List<AssetBundleSingleEntryModel> assetBundleEntryModelsToUnload = new List<AssetBundleSingleEntryModel>();

		/// <summary>
		/// Set only while a bundle load is in flight; Resources loads never set it. While it is
		/// true, the current entry is neither unloaded nor re-signalled.
		/// </summary>
		private bool isLoading = false;
        private AssetBundleEntryModelContext context;

        public AssetBundleEntryModelContext Context
        {
            get
            {
                if (context == null)
                {
                    context = new AssetBundleEntryModelContext(Game.Context);
                }

                return context;
            }
        }

        public abstract T Object { get; }

        private void SetModel(AssetBundleSingleEntryModel model)
        {
            // An inactive component stores the entry and applies it in OnEnable, and a later
            // assignment before then overwrites the stored one.
            if (isActiveAndEnabled)
            {
                if (currentAssetBundleEntryModel != model || alwaysReload)
                {
                    // The old entry is released before the field is overwritten. If a bundle load
                    // is still running, nothing is released here, and the callback's stale-result
                    // branch unloads the old bundle when it arrives.
                    UnloadCurrentOrAddToUnloadQueue();
                    currentAssetBundleEntryModel = model;

                    if (currentAssetBundleEntryModel != null)
                    {
                        if (currentAssetBundleEntryModel.Source == AssetBundleEntrySource.AssetBundle)
                        {
                            isLoading = true;
                            Asset.LoadAssetFromAssetBundle<T>(currentAssetBundleEntryModel, OnObjectLoadedFromAssetBundle);
                        }
                        else if (currentAssetBundleEntryModel.Source == AssetBundleEntrySource.Resource)
                        {
                            Asset.LoadAssetFromResources<T>(currentAssetBundleEntryModel.ResourcePath, OnObjectLoadedFromResource);
                        }
                    }
                }
                else if (!isLoading)
                {
                    SignalLoaded(true);
                }
            }
            else
            {
                assetBundleEntryModelToSetWhenActive = model;
            }
        }

        protected virtual void UnloadAll()
        {
            if (assetBundleEntryModelsToUnload != null)
            {
                foreach (AssetBundleSingleEntryModel assetBundleEntryModel in assetBundleEntryModelsToUnload)
                {
                    UnloadIfExists(assetBundleEntryModel);
                }
            }

            UnloadCurrent();
        }

        private void UnloadCurrent()
        {
            UnloadIfExists(currentAssetBundleEntryModel);
        }

        protected abstract void Setup(T data);

        private void OnEnable()
        {
            if (assetBundleEntryModelToSetWhenActive != null)
            {
                SetModel(assetBundleEntryModelToSetWhenActive);
                assetBundleEntryModelToSetWhenActive = null;
            }
        }

        /// <summary>
        /// Releases the queued entries and the current one; this is the only place where cached
        /// bundles are freed.
        /// </summary>
        private void OnDestroy()
        {
            UnloadAll();
        }

        private void OnObjectLoadedFromAssetBundle(LoadDataResult<T> result)
        {
            OnObjectLoadedFromAssetBundle(result, true);
        }

        private void OnObjectLoadedFromResource(LoadDataResult<T> result)
        {
            OnObjectLoadedFromAssetBundle(result, false);
        }

        private void OnObjectLoadedFromAssetBundle(LoadDataResult<T> result, bool unloadIfNotNeeded)
        {
            // this != null uses Unity's overloaded comparison, which is false once the component
            // is destroyed, so late results are not applied. Results whose path is no longer
            // current are not applied either.
            if (this != null && IsPathCurrent(result.path))
            {
                isLoading = false;

                if (result.isSuccess)
                {
                    Setup(result.data);
                }
                else
                {
                    // Clearing goes through the property. When the component is active, this
                    // unloads or queues the failed bundle, because isLoading was reset above.
                    AssetBundleEntryModel = null;
                }

                SignalLoaded(result.isSuccess);
            }
            else if (unloadIfNotNeeded)
            {
                // Only bundle results reach this branch. The bundle is released through an entry
                // rebuilt from the reported path.
                UnloadOrAddToUnloadQueue(AssetBundleEntryModel.CreateFromAssetBundlePath(result.path).DefaultModel);
            }
        }

        private bool IsPathCurrent(string path)
        {
            if (currentAssetBundleEntryModel == null)
            {
                return false;
            }

            if (currentAssetBundleEntryModel.Source == AssetBundleEntrySource.AssetBundle)
            {
                return currentAssetBundleEntryModel.Path == path;
            }
            
            if (currentAssetBundleEntryModel.Source == AssetBundleEntrySource.Resource)
            {
                return currentAssetBundleEntryModel.ResourcePath == path;
            }

            return false;
        }

        protected bool IsAssetBundleEntryCurrent(AssetBundleSingleEntryModel assetBundleEntry)
        {
            return assetBundleEntry == currentAssetBundleEntryModel;
        }

        private void AddAssetBundleEntryModelToUnload(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            if (assetBundleEntryModelsToUnload == null)
            {
                assetBundleEntryModelsToUnload = new List<AssetBundleSingleEntryModel>();
            }

            assetBundleEntryModelsToUnload.Add(assetBundleEntryModel);
        }

        private void UnloadCurrentOrAddToUnloadQueue()
        {
            if (!isLoading)
            {
                UnloadOrAddToUnloadQueue(currentAssetBundleEntryModel);
            }
        }

        private void UnloadOrAddToUnloadQueue(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            // Only bundle entries need releasing. A destroyed component releases at once instead
            // of queueing, because the queue is drained only in UnloadAll, which OnDestroy has
            // already run.
            if (assetBundleEntryModel != null && assetBundleEntryModel.Source == AssetBundleEntrySource.AssetBundle)
            {
                if (cacheAssetBundle && this != null)
                {
                    AddAssetBundleEntryModelToUnload(assetBundleEntryModel);
                }
                else
                {
                    UnloadIfExists(assetBundleEntryModel);
                }
            }
        }

        private void UnloadIfExists(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            if (assetBundleEntryModel != null)
            {
                // The current entry is skipped while its bundle is still loading; the load
                // callback releases it once the result arrives and is no longer current.
                if (assetBundleEntryModel != currentAssetBundleEntryModel || !isLoading)
                {
                    Unload(assetBundleEntryModel);
                }
            }
        }

        protected virtual void Unload(AssetBundleSingleEntryModel assetBundleEntryModel)
        {
            if (assetBundleEntryModel.Source == AssetBundleEntrySource.AssetBundle)
            {
                Asset.UnloadAssetBundle(assetBundleEntryModel);
            }
        }
	}

    public abstract class AssetBundleObject : UnityEngine.MonoBehaviour
    {
        public event System.Action loadSucceeded;
        public event System.Action loadFailed;

        public void ClearDelegates()
        {
            loadSucceeded = null;
            loadFailed = null;
        }

        /// <summary>
        /// Raises only the event matching the outcome, then clears both, so each subscription lasts
        /// for a single load.
        /// </summary>
        protected void SignalLoaded(bool isSuccess)
        {
            if (isSuccess)
            {
                if (loadSucceeded != null)
                {
                    loadSucceeded();
                }
            }
            else
            {
                if (loadFailed != null)
                {
                    loadFailed();
                }
            }

            ClearDelegates();
        }
    }
}
