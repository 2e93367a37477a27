/*
 * Announces a gear level-up with the fishery name, gear icon and new level. It shows the
 * probability and damage gains over the previous upgrade step and which perk panel applies.
 * Tapping the backdrop hides the window through its visibility switch and closes it 0.2 s later.
 */
namespace Assets.Code.View.Windows
{
    using Assets.Code.Gui;
    using Assets.Code.Gui.AssetBundleObjects;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Model.Messages;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;

    using UnityEngine;

    using LockitTextContent = Dallato.LockitTextContent;
    using TextContent = Dallato.TextContent;

    public class GearLevelUpAnimationWindow : Window, Dallato.ISetupable<GearLevelUpMessage>
    {
        [SerializeField]
        private ElementVisibilityStateSwitch visibilityStateSwitch;

        [SerializeField]
        private ButtonInjector blende;

        [SerializeField]
        private LockitTextContent fisheryName;

        [SerializeField]
        private AssetBundleSpriteQuadContent gearIcon;

        [SerializeField]
        private TextContent chanceValue;

        [SerializeField]
        private TextContent timeValue;

        [SerializeField]
        private TextContent levelText;

        [SerializeField]
        private TextContent weightText;

        [SerializeField]
        private GearUpgradePerkInfoStateSwitch perkTypeStateSwitch;

        /// <summary>
        /// Guards Hide so repeated taps schedule only one close.
        /// </summary>
        private bool isHidden;

        protected override void Awake()
        {
            base.Awake();
            this.blende.clicked += this.Hide;
        }

        public void Setup(GearLevelUpMessage model)
        {
            this.visibilityStateSwitch.Visible = true;
            this.fisheryName.Text = model.Gear.Fishery.TranslationId;
            this.gearIcon.AssetBundleEntryModel = model.Gear.LargeIcon;
            this.levelText.Text = Lockit.GetLockit("gearLevelUpText", model.Level.ToString());
            // The previous upgrade step; CurrentUpgradeIndex must be at least 1 or this indexing
            // throws.
            var first = model.Gear.Upgrades[model.Gear.CurrentUpgradeIndex - 1];
            // Shows the gain with one decimal: a current bonus of 12.5 over a previous 10 reads
            // "2.5".
            this.chanceValue.Text = Lockit.GetLockit("gearLevelUpProbability", (model.Gear.CurrentUpgrade.ProbabilityBonus - first.ProbabilityBonus).ToString("F1"));
            this.timeValue.Text = Lockit.GetLockit("gearLevelUpTime", (model.Gear.CurrentUpgrade.DamageBonus - first.DamageBonus).ToString("F1"));
            this.weightText.Text = Lockit.GetLockit("gearLevelUpWeight", 1);
            // EMPTY or FULL slots pick the panel by perk type, and every other state shows BASIC.
            // A perk type not listed leaves the switch as it was.
            if (model.Perk.State == GearPerkSlotState.EMPTY || model.Perk.State == GearPerkSlotState.FULL)
            {
                switch (model.Perk.Upgrade.PerkType)
                {
                    case Enums.GearPerkType.FISH:
                        this.perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.FISH_PERK);
                        break;
                    case Enums.GearPerkType.IN_CHAMPIONSHIP:
                        this.perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.CHAMPIONSHIP_PERK);
                        break;
                    case Enums.GearPerkType.IN_DUEL:
                        this.perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.DUEL_PERK);
                        break;
                }
            }
            else
            {
                this.perkTypeStateSwitch.Switch(GearUpgradePerkInfoStateSwitch.State.BASIC);
            }
        }

        private void Hide()
        {
            if (!this.isHidden)
            {
                this.isHidden = true;
                this.visibilityStateSwitch.Visible = false;
                // The window closes 0.2 s after the visibility switch is turned off.
                Timer.AddTask(this.OnCloseButtonClicked, 0.2f, false);
            }
        }
    }
}
