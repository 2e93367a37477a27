/*
 * Shows one lure card's details and its upgrade state. Setup stores the model and hands it to the
 * embedded card component. The stats, description, stars, xp and upgrade button refresh only when
 * that card raises modelUpdated, so the stored model must be set before the card reports an
 * update. Clicks on the upgrade button are passed on as the parameterless upgrade event to whoever
 * owns the window.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
    using Assets.Code.View.Elements.lureAlbum;
using Dallato;
using System;
    using UnityEngine;

    public class CardDetailWindow : Window, ISetupable<LureModel> {
        [SerializeField]
        private PriceButtonInjector upgradeButton;
        [SerializeField]
        private LureCardInjector cardInjector;
        [SerializeField]
        private LockitTextContent details;
        [SerializeField]
        private StarsPanelInjector stars;
        [SerializeField]
        private CurrentLureUpgradeStatsElement currentStats;
        [SerializeField]
        private NextUpgradeLureStatsElement nextStats;
        [SerializeField]
        private TextContent xpAmount;
        [SerializeField]
        private GameObject xpPart;
        [SerializeField]
        private ToggleStateSwitch basicCardStateSwitch;
        [SerializeField]
        private Assets.Code.Components.StatusBar.StatusBarElementInjector statusBar;
        [SerializeField]
        private TextContent powerUpgrade;
        [SerializeField]
        private ToggleStateSwitch tooltipStateSwitch;

        /// <summary>
        /// Set by Setup and read by OnModelUpdated. It is null until Setup runs.
        /// </summary>
        private LureModel model;

        public event Action upgrade;

        protected override void Awake() {
            base.Awake();
            upgradeButton.clicked += OnUpgradeButtonClicked;
            // Subscribed once in Awake and never removed in this class, so these handlers stay
            // attached for the window's lifetime.
            cardInjector.Component.modelUpdated += OnModelUpdated;
        }

        public void Setup(LureModel model) {
            this.model = model;
            cardInjector.Component.Setup(model);
        }

        /// <summary>
        /// Basic lures show their fishery description and other lures show their fish info text. At
        /// max level the upgrade button and xp part are hidden and the stars show only the current
        /// power. Below max level the button is shown but is enabled only when the status is
        /// UPGRADEABLE.
        /// </summary>
        private void OnModelUpdated() {
            currentStats.Setup(model.CurrentUpgrade);
            nextStats.Setup(model, false);
            if (model.Rarity == LureRarity.BASIC) {
                basicCardStateSwitch.Switch(true);
                details.Text = model.Fishery.DescriptionId;
            } else {
                basicCardStateSwitch.Switch(false);
                details.Text = model.Fish.InfoTranslationId;
            }
            if (model.Level == model.MaxLevel) {
                upgradeButton.gameObject.SetActive(false);
                xpPart.SetActive(false);
                stars.Component.Setup(model.Power);
            } else {
                upgradeButton.gameObject.SetActive(true);
                upgradeButton.Component.SetEnabled(model.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE);
                xpPart.SetActive(true);
                upgradeButton.Component.Setup(model.NextUpgrade.UpgradePrice.DefaultPrice);
                xpAmount.Text = model.NextUpgrade.FusionExpReward.ToString();
                if (model.IsAvailable) {
                    // The stars show upgrade power as an extra only when the lure is upgradeable.
                    // For example, Power 3 with UpgradePower 1 passes (3, 1), a non-upgradeable
                    // lure passes (3, 0), and an unavailable lure passes (0, 0).
                    stars.Component.Setup(model.Power, model.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE ? model.UpgradePower : 0);
                } else {
                    stars.Component.Setup(0, 0);
                }
            }

            if (model.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE) {
                powerUpgrade.gameObject.SetActive(true);
                powerUpgrade.Text = "+" + model.UpgradePower.ToString();
                tooltipStateSwitch.Switch(false);
            } else {
                powerUpgrade.gameObject.SetActive(false);
                // For a non-upgradeable lure the tooltip appears only below max level. At max
                // level neither the power label nor the tooltip shows.
                tooltipStateSwitch.Switch(model.Level != model.MaxLevel);
            }
        }
        
        public override Assets.Code.Components.StatusBar.StatusBar StatusBar {
            get { return this.statusBar; }
        }

        /// <summary>
        /// upgrade may have no subscribers, hence the null check.
        /// </summary>
        private void OnUpgradeButtonClicked() {
            if (upgrade != null) {
                upgrade();
            }
        }
    }
}
