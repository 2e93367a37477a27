/*
 * Shows an asset-bundle prefab as a live scene object. Each successful load destroys the previous
 * copy and instantiates a fresh one. Unloading the entry that is currently shown destroys the copy
 * before the bundle is released.
 */
using Assets.Code.Model;
using Assets.Code.Utils.Logging;

namespace Assets.Code.Gui
{
    public class AssetBundleGameObject : AssetBundleObject<UnityEngine.GameObject>
    {
        private const string TAG = "AssetBundleGameObject";

        protected UnityEngine.GameObject assetBundleGameObject;

        public override UnityEngine.GameObject Object { get { return assetBundleGameObject; } }

        protected override void Setup(UnityEngine.GameObject prefab)
        {
            DestroyGameObject();
            assetBundleGameObject = UnityEngine.Object.Instantiate(prefab);
        }

        protected override void Unload(AssetBundleSingleEntryModel assetBundleEntry)
        {
            // Queued entries from earlier loads are not the one on screen, so only the current
            // entry destroys the instance before the base class releases the bundle.
            if (IsAssetBundleEntryCurrent(assetBundleEntry))
            {
                DestroyGameObject();
            }

            base.Unload(assetBundleEntry);
        }

        private void DestroyGameObject()
        {
            if (assetBundleGameObject != null)
            {
                Log.Info(gameObject, TAG, "Destroy " + assetBundleGameObject.name);
                UnityEngine.Object.Destroy(assetBundleGameObject);
                assetBundleGameObject = null;
            }
        }
    }
}
