/*
 * Shows a compact lure row with name, level, fusion progress and thumbnail, and reports selection
 * and tooltip open or close through two public delegates. The buttons and the tooltip hook are
 * wired once in Awake. Every model update redraws all parts from the model.
 */
namespace Assets.Code.View.Elements
{
    using Assets.Code.Gui;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Dallato;
    using System;
    using UnityEngine;
    using Assets.Code.Gui.TemplatedInjectors;

    public class LureCardSimplifiedElement : UpdatableElement<LureModel>
    {
        [SerializeField]
        private LockitTextContent fishName;
        [SerializeField]
        private ProgressBar progressBar;
        [SerializeField]
        private LevelPanel level;
        [SerializeField]
        private LureCardThumbnailElementInjector thumbnail;
        [SerializeField]
        private Button openButton;
        [SerializeField]
        private TooltipElement tooltip;
        [SerializeField]
        private ButtonInjector selectButton;

        /// <summary>
        /// These are public delegate fields rather than events, so an assignment from outside
        /// replaces any existing handler.
        /// </summary>
        public Action<LureModel> selected;
        public Action<LureModel, bool> activateChanged;

        private void Awake()
        {
            this.openButton.clicked += OnOpenButtonClicked;
            this.selectButton.clicked += OnSelectButtonClicked;
            this.tooltip.BeforeHide.Add(BeforeTooltipHide);
        }

        protected override void OnModelUpdated()
        {
            this.fishName.Text = this.model.Fish.TranslationId;
            this.SetupProgressBar();
            // The panel shows the model level plus one, for example Level 0 as 1.
            this.level.Setup(this.model.Level + 1, this.model.MaxLevel, this.model.Rarity);
            this.thumbnail.Component.Setup(this.model);
        }

        /// <summary>
        /// Mirrors the amount maths of the full card. Level 0 with amount 3 and FusionQuantity 4
        /// shows 3 of 5. A middle level shows the amount minus one (3 becomes 2 of 4). Max level
        /// shows the amount as both value and maximum.
        /// </summary>
        private void SetupProgressBar()
        {
            if (this.model.Level == 0)
            {
                this.progressBar.MaxValue = this.model.NextUpgrade.FusionQuantity + 1;
                this.progressBar.CurrentValue = this.model.Amount;
                this.progressBar.TextValueDisplayType = ProgressBar.ValueDisplayType.MIN_AND_MAX_INTEGER;
            }
            else if (this.model.Level == this.model.MaxLevel)
            {
                this.progressBar.MaxValue = this.model.Amount;
                this.progressBar.CurrentValue = this.model.Amount;
                this.progressBar.TextValueDisplayType = ProgressBar.ValueDisplayType.INTEGER;
            }
            else
            {
                this.progressBar.MaxValue = this.model.NextUpgrade.FusionQuantity;
                this.progressBar.CurrentValue = this.model.Amount - 1;
                this.progressBar.TextValueDisplayType = ProgressBar.ValueDisplayType.MIN_AND_MAX_INTEGER;
            }
        }

        /// <summary>
        /// Reports activation only when Show returns true. BeforeTooltipHide reports the matching
        /// deactivation.
        /// </summary>
        private void OnOpenButtonClicked(Button button)
        {
            if (this.tooltip.Show() && this.activateChanged != null)
            {
                this.activateChanged(this.model, true);
            }
        }

        private void OnSelectButtonClicked()
        {
            if (this.selected != null)
            {
                this.selected(this.model);
            }
        }

        private void BeforeTooltipHide(TooltipElement tooltip)
        {
            if (this.activateChanged != null)
            {
                this.activateChanged(this.model, false);
            }
        }
    }
}
