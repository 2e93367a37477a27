/*
 * Instantiates the loaded prefab, applies SetLayerRecursively with the configured layer (or
 * Layers.UI when layer is -1), and passes the instance to a PrefabContent.
 */
using Assets.Code.Enums;
using Dallato;
using UnityEngine;
using Assets.Code.Utils;

namespace Assets.Code.Gui
{
    public class AssetBundlePrefabContent : AssetBundleGameObject
    {
        [UnityEngine.SerializeField]
        private PrefabContent prefabContent;

		[UnityEngine.SerializeField, UnityEngine.HideInInspector]
		public int layer = -1;

        protected override void Setup(GameObject prefab)
        {
            assetBundleGameObject = UnityEngine.Object.Instantiate(prefab);

			if (layer != -1)
			{
				assetBundleGameObject.SetLayerRecursively(layer);
			}
			else
			{
				assetBundleGameObject.SetLayerRecursively(Layers.UI);
			}

            prefabContent.SetPrefabInstance(assetBundleGameObject);
        }
    }
}
