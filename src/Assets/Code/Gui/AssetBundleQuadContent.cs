/*
 * Loads a Material and assigns it to a serialized QuadContent; Object reads the material back from
 * that component.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class AssetBundleQuadContent : AssetBundleObject<Material>
    {
        [UnityEngine.SerializeField]
        private QuadContent quadContent;

        public override Material Object { get { return quadContent.Material; } }

        public AssetBundleQuadContent()
        {
        }

        protected override void Setup(Material material)
        {
            quadContent.Material = material;
        }
    }
}
