/*
 * A trophy slot in a fish collection. A null model hides the slot; otherwise the slot shows the
 * fish icon, size stars and a tap target, and switches between an achieved look and a locked look.
 */
using System;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Dallato;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FishTrophieElement : MonoBehaviour
    {
        [SerializeField]
        private FishCollectionTrophieStateSwitch fishCollectionTrophieStateSwitch;
        [SerializeField]
        private LockitTextContent fishNameText;
        [SerializeField]
        private StarsPanel starsPanel;
        [SerializeField]
        private AssetBundleSpriteQuadContent fishIconAssetBundle;
        [SerializeField]
        private FishElement fishIconButton;

        /// <summary>
        /// Text id shown in place of the real name while a fish is not visible.
        /// </summary>
        private const String HIDDEN_FISH_TRANSLATION_ID = "hidden_fish";

        public void Setup(FishInCollectionModel fishModel)
        {
            // A null entry marks an empty slot; the next non-null Setup turns the object back on.
            if (fishModel == null)
            {
                base.gameObject.SetActive(false);
                return;
            }
            base.gameObject.SetActive(true);
            this.fishIconAssetBundle.AssetBundleEntryModel = fishModel.Fish.LargeIcon;
            // Fish that are not visible still load their large icon, stars and tap target; only
            // the state switch and the name text change.
            this.fishCollectionTrophieStateSwitch.Switch((!fishModel.IsVisible) ? FishCollectionTrophieStateSwitch.State.FISH_LOCKED : FishCollectionTrophieStateSwitch.State.FISH_ACHIEVED);
            this.fishNameText.Text = ((!fishModel.IsVisible) ? HIDDEN_FISH_TRANSLATION_ID : fishModel.Fish.TranslationId);
            this.starsPanel.Setup(fishModel.FishSizeIntValue);
            this.fishIconButton.Setup(fishModel.Fish);
        }
    }
}
