/*
 * Shows a loaded sprite through a serialized SpriteQuadContent. Object and Color read and write
 * that component, so Object reflects whatever sprite it currently holds.
 */
using Dallato;
using UnityEngine;

namespace Assets.Code.Gui.AssetBundleObjects
{
    public class AssetBundleSpriteQuadContent : AssetBundleObject<Sprite>
    {
        [UnityEngine.SerializeField]
        private SpriteQuadContent spriteQuadContent;

        public override Sprite Object { get { return spriteQuadContent.Sprite; } }

        public Color Color { get { return spriteQuadContent.Color; } set { spriteQuadContent.Color = value; } }

        protected override void Setup(Sprite sprite)
        {
            spriteQuadContent.Sprite = sprite;
        }
    }
}
