/*
 * Keeps the loaded TextAsset. Before the first successful load, Object is null and Bytes throws.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class AssetBundleTextAsset : AssetBundleObject<TextAsset>
    {
        private TextAsset text;

        public override TextAsset Object { get { return text; } }

        public byte[] Bytes { get { return text.bytes; } }

        protected override void Setup(TextAsset text)
        {
            this.text = text;
        }
    }
}
