/*
 * Shows a lure's small thumbnail, loading the fish icon from its asset bundle entry and tinting
 * the frame with the rarity colour.
 */
namespace Assets.Code.View.Elements
{
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using UnityEngine;

    public class LureCardThumbnailElement : UpdatableElement<LureModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private SpriteQuadContent frame;

        public void Init()
        {
        }

        protected override void OnModelUpdated()
        {
            this.icon.AssetBundleEntryModel = this.model.FishIcon;
            this.frame.Color = Static.GetLureRarityColor(this.model.Rarity);
        }
    }
}
