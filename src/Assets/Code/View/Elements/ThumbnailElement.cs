/*
 * Shows a fish, a lure or a bare asset bundle entry by assigning sprite sources and a frame colour
 * to three quads set in the inspector; each Setup overload leaves the quads it doesn't assign
 * unchanged.
 */
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Model.Content.Fish;

namespace Assets.Code.View.Elements
{
    public class ThumbnailElement : MonoBehaviour
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent sprite;

        [SerializeField]
        private SpriteQuadContent frame;

        [SerializeField]
        private AssetBundleSpriteQuadContent questIcon;

        public void Setup(FishContentModel fish)
        {
            // A fish uses its lure's icon, but unlike the lure overload the frame colour is not
            // set.
            sprite.AssetBundleEntryModel = fish.Lure.FishIcon;
        }

        public void Setup(LureModel lure)
        {
            sprite.AssetBundleEntryModel = lure.FishIcon;
            // The frame is tinted by the lure's rarity.
            frame.Color = Static.GetLureRarityColor(lure.Rarity);
        }

        public void Setup(Model.AssetBundleEntryModel model)
        {
            // Only the quest icon changes here.
            questIcon.AssetBundleEntryModel = model;
        }
    }
}
