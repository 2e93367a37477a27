/*
 * Base for lure views. It fills in the name, level, rarity sprite and text, and the fish icon on
 * each model update, and lets subclasses override the labels. The level panel can be locked and
 * later unlocked, and unlocking redraws the level from the current model.
 */
namespace Assets.Code.View.Elements
{
    using Assets.Code.Enums;
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using UnityEngine;

    public abstract class LureInfoElement : UpdatableElement<LureModel>
    {
        [SerializeField]
        private AssetBundleSpriteQuadContent fishIcon;
        [SerializeField]
        private LevelPanel levelPanel;
        [SerializeField]
        private TextContent lureNameText;
        [SerializeField]
        private SpriteQuadContent topHolderQuadContent;
        [SerializeField]
        private TextContent rarityText;
        [SerializeField]
        private bool smallFishIcon;

        private const string TAG = "LureInfoElement";

        protected LureInfoElement()
        {
        }

        /// <summary>
        /// Only sets the panel's flag. The level itself is redrawn when UnlockLevelPanel runs.
        /// </summary>
        public void LockLevelPanel()
        {
            this.levelPanel.IsLocked = true;
        }

        public void UnlockLevelPanel()
        {
            this.levelPanel.IsLocked = false;
            this.SetupLevel();
        }

        public virtual void UnlockAll()
        {
            this.UnlockLevelPanel();
        }

        protected override void OnModelUpdated()
        {
            this.SetupLabels();
            this.SetupLevel();
            this.SetupRarity();
            this.SetupFishIcon();
        }

        /// <summary>
        /// Gives one decimal place when the model has a weight value and none otherwise; for
        /// example, 2.35 formats as "2.4" or "2".
        /// </summary>
        protected string LureWeightModifierFormat
        {
            get
            {
                return this.model.IsWeightValueAvailable ? "F1" : "F0";
            }
        }

        protected virtual void SetupLabels()
        {
            this.lureNameText.Text = this.model.NameText;
        }

        /// <summary>
        /// Available lures show the model level plus one, so Level 0 shows 1. Unavailable lures
        /// show 0, with the same maximum and rarity.
        /// </summary>
        private void SetupLevel()
        {
            if (this.model.IsAvailable)
            {
                this.levelPanel.Setup(this.model.Level + 1, this.model.MaxLevel, this.model.Rarity);
            }
            else
            {
                this.levelPanel.Setup(0, this.model.MaxLevel, this.model.Rarity);
            }
        }
        
        private void SetupRarity()
        {
            LureRarity rarity = this.model.Rarity;
            this.topHolderQuadContent.Sprite = Static.GetLureRaritySprite(rarity);
            this.rarityText.Text = this.model.Rarity.ToString();
            this.rarityText.Color = Static.GetLureRarityColor(this.model.Rarity);
        }

        private void SetupFishIcon()
        {
            // The smallFishIcon inspector flag picks which of the model's two icons is loaded.
            this.fishIcon.AssetBundleEntryModel = this.smallFishIcon ? this.model.SmallIcon : this.model.LargeIcon;
        }
    }
}
