/*
 * Shows the claimed booster's large icon and name, both read from the part model's BoosterInfo
 * each time the model changes.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class BoosterSummaryIconElement : SetupableElement<ClaimableRewardPartModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        
        [SerializeField]
        private LockitTextContent nameText;

        protected override void OnModelChanged()
        {
            this.icon.AssetBundleEntryModel = this.model.BoosterInfo.LargeIcon;
            this.nameText.Text = this.model.BoosterInfo.TranslationId;
        }
    }
}
