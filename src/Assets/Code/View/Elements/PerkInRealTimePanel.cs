/*
 * Shows one bonus of an opponent's catch: icon, tint and an optional value text. Every model
 * change makes the panel visible again, so a panel hidden with Hide reappears on its next setup.
 */
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Content;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Equipement;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class PerkInRealTimePanel : SetupableElement<OpponentFishingAction.BonusModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private TextContent valueText;
        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;

        protected override void OnModelChanged()
        {
            icon.AssetBundleEntryModel = model.Icon;
            valueText.Text = model.Value;
            // The text is written even when it is hidden because ValueExist is false.
            valueText.gameObject.SetActive(model.ValueExist);
            visibilityStateSwitch.Visible = true;
            icon.Color = model.Color;
        }

        public void Hide()
        {
            visibilityStateSwitch.Visible = false;
        }
    }
}
