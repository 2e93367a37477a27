/*
 * Acts as the single public entry point for asset loading and forwards each request to one of
 * three serialized sub-managers: asset bundles, Resources or StreamingAssets. Awake gathers these
 * sub-managers into an array. Every lifecycle override calls the base implementation first and
 * then the same method on each sub-manager, in the array's order. The bundle sub-manager's
 * manifest success and failure events are raised again through this class's own events, so callers
 * subscribe here rather than to the internal type.
 */
using System;
using Assets.Code.Model;
using UnityEngine;
using Assets.Code.Managers;
using Assets.Code.Model.Content;

namespace Assets.Code.Managers.Assets
{
    public class AssetManager : AbstractGameManager
    {
        
        [SerializeField]
        private AssetBundlesManager assetBundlesManager;

        [SerializeField]
        private ResourcesManager resourcesManager;

        [SerializeField]
        private StreamingAssetsManager streamingAssetsManager;

        /// <summary>
        /// Filled in Awake; Array.ForEach throws ArgumentNullException if a lifecycle method runs
        /// while this is still null.
        /// </summary>
        private AbstractGameManager[] managers;

        public event Action assetBundleManifestLoaded;
        public event Action assetBundleManifestLoadFailed;
        
        /// <summary>
        /// The outcome arrives through assetBundleManifestLoaded or assetBundleManifestLoadFailed,
        /// not through a return value.
        /// </summary>
        public void LoadAssetBundleManifest()
        {
            assetBundlesManager.LoadManifest();
        }

		public void LoadAssetFromAssetBundle<T>(AssetBundleSingleEntryModel assetBundleEntry, Action<LoadDataResult<T>> onDataLoadedDelegate)  where T : UnityEngine.Object
        {
            assetBundlesManager.LoadAssetFromAssetBundle(assetBundleEntry, onDataLoadedDelegate);
        }

        public void UnLoadAssetBundle(string assetBundleName)
        {
            assetBundlesManager.UnLoadAssetBundle(assetBundleName);
        }

        public void LoadBytesFromStreamingAssets(string path, Action<LoadDataResult<byte[]>> onBytesLoadedDelegate)
        {
            streamingAssetsManager.LoadBytesFromStreamingAssets(path, onBytesLoadedDelegate);
        }

        public void LoadTexture2DFromStreamingAssets(string path, Action<LoadDataResult<Texture2D>> onTexture2DLoadedDelegate)
        {
            streamingAssetsManager.LoadTexture2DFromStreamingAssets(path, onTexture2DLoadedDelegate);
        } 

        public void LoadTextFromStreamingAssets(string path, Action<LoadDataResult<string>> onTextLoadedDelegate)
        {
            streamingAssetsManager.LoadTextFromStreamingAssets(path, onTextLoadedDelegate);
        }

        public void LoadAudioClipFromStreamingAssets(string path, Action<LoadDataResult<AudioClip>> onAudioClipLoadedDelegate)
        {
            streamingAssetsManager.LoadAudioClipFromStreamingAssets(path, onAudioClipLoadedDelegate);
        }

        public void LoadAssetFromResources<T>(string path, Action<LoadDataResult<T>> onDataLoadedDelegate) where T:UnityEngine.Object
        {
            resourcesManager.LoadAssetFromResources(path, onDataLoadedDelegate);
        } 

        public override void SetupWithGame(Game game)
        {
            base.SetupWithGame(game);
            // Base setup runs first, then each sub-manager in the order bundles, Resources,
            // StreamingAssets; the other lifecycle overrides follow the same pattern.
            Array.ForEach(managers, manager => manager.SetupWithGame(game));
        }

        public override void SetupWithContentModel(ContentModel content)
        {
            base.SetupWithContentModel(content);
            Array.ForEach(managers, manager => manager.SetupWithContentModel(content));
        }

        public override void OnCreated()
        {
            base.OnCreated();
            Array.ForEach(managers, manager => manager.OnCreated());
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();
            Array.ForEach(managers, manager => manager.OnGameStarted());
        }

        public override void OnConfigChosen()
        {
            base.OnConfigChosen();
            Array.ForEach(managers, manager => manager.OnConfigChosen());
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();
            Array.ForEach(managers, manager => manager.OnGameModelAvailable());
        }

        public override void OnGameStopped()
        {
            base.OnGameStopped();
            Array.ForEach(managers, manager => manager.OnGameStopped());
        }

        /// <summary>
        /// All three serialized references must be assigned in the inspector, since the array and
        /// the event subscriptions below use them directly.
        /// </summary>
        private void Awake()
        {
            managers = new AbstractGameManager[] {
                assetBundlesManager,
                resourcesManager,
                streamingAssetsManager
            };

            assetBundlesManager.assetBundleManifestLoaded += OnAssetBundleManifestLoaded;
            assetBundlesManager.assetBundleManifestLoadFailed += OnAssetBundleManifestLoadFailed;
         }

		protected override void OnDestroy()
		{
            // Handlers are removed from the bundle sub-manager's events before the base teardown
            // runs.
            assetBundlesManager.assetBundleManifestLoaded -= OnAssetBundleManifestLoaded;
            assetBundlesManager.assetBundleManifestLoadFailed -= OnAssetBundleManifestLoadFailed;

            base.OnDestroy();
		}

        private void OnAssetBundleManifestLoaded()
		{
            // The null check skips raising an event that has no subscribers, which would otherwise
            // throw.
            if(assetBundleManifestLoaded != null)
            {
                assetBundleManifestLoaded();
            }
		}

        private void OnAssetBundleManifestLoadFailed()
		{
            if(assetBundleManifestLoadFailed != null )
            {
                assetBundleManifestLoadFailed();
            }
		}
    }
}
