/*
 * Shows a lure card in the tutorial: icon, name and, optionally, a frame colored by rarity, all
 * taken from the lure model on each change. Button clicks are raised again as clicked with the
 * current model. Two toggles give the card its chosen look and its disabled look.
 */
using System;
using Assets.Code.Gui;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using UnityEngine;
namespace Assets.Code.View.Elements
{
    public class FTUE_LureElement : SetupableElement<LureModel>
    {
        public event Action<LureModel> clicked;

        [SerializeField]
        private Button button;
        [SerializeField]
        private AssetBundleSpriteQuadContent icon;
        [SerializeField]
        private Dallato.TextContent nameText;
        [SerializeField]
        private Dallato.SpriteQuadContent frame;
        [SerializeField]
        private ToggleStateSwitch choosenCardStateSwitch;
        [SerializeField]
        private ToggleStateSwitch disabledStateSwitch;
        /// <summary>
        /// Read only in OnModelChanged, so SetColorFrame must be called before Setup to affect the
        /// lure being set.
        /// </summary>
        [SerializeField]
        private bool colorFrame = true;

        private void Awake()
        {
            this.button.clicked += new Action<Button>(this.OnButtonClicked);
        }
        /// <summary>
        /// Turns the chosen look on; nothing in this class turns it off.
        /// </summary>
        public void NotifyChoosen()
        {
            this.choosenCardStateSwitch.Switch(true);
        }
        /// <summary>
        /// Changes only the visual state; the button still raises clicked.
        /// </summary>
        public void Disable()
        {
            this.disabledStateSwitch.Switch(true);
        }
        protected override void OnModelChanged()
        {
            this.icon.AssetBundleEntryModel = this.model.FishIcon;
            if (this.colorFrame)
            {
                this.frame.Color = Static.GetLureRarityColor(this.model.Rarity);
            }
            this.nameText.Text = this.model.NameText;
        }
        /// <summary>
        /// Passes the model, not the button, so listeners get the lure that was set last.
        /// </summary>
        private void OnButtonClicked(Button button)
        {
            if (this.clicked != null)
            {
                this.clicked(this.model);
            }
        }
        public void SetColorFrame(bool colorFrame)
        {
            this.colorFrame = colorFrame;
        }
    }
}
