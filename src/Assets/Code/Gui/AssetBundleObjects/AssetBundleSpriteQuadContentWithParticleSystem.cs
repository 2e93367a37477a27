/*
 * Extends the sprite quad by giving a particle renderer's material the sprite's texture on each
 * load, and lets callers show or hide that renderer's GameObject.
 */
using UnityEngine;

namespace Assets.Code.Gui.AssetBundleObjects
{
    public class AssetBundleSpriteQuadContentWithParticleSystem : AssetBundleSpriteQuadContent
    {
        [UnityEngine.SerializeField]
        private ParticleSystemRenderer particleSystemRenderer;
        
        public void SetParticlesActive(bool active)
        {
            particleSystemRenderer.gameObject.SetActive(active);
        }

        protected override void Setup(Sprite sprite)
        {
            base.Setup(sprite);

            // Compared first so that an unchanged texture is not reassigned.
            if (particleSystemRenderer.material.mainTexture != sprite.texture)
            {
                particleSystemRenderer.material.mainTexture = sprite.texture;
            }
        }
    }
}
