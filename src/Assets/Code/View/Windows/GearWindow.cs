/*
 * Main gear screen. Setup fills the gear and perk panels from a Model and keeps the model for the
 * premium info popup. Horizontal flings, gear upgrade requests and perk slot taps are turned into
 * the window's own events (nextGear, previousGear, gearUpgrade, openPerkShuffleWindow) for outside
 * code to handle. The other buttons only open tooltips or the premium info. AnimateUpgrade,
 * LockPerkPanel and UnlockPerkPanel let the caller drive the upgrade animation and block perk
 * interaction.
 */
namespace Assets.Code.View.Windows
{
    using Assets.Code.Components.StatusBar;
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Model.Equipement;
    using Assets.Code.Model.Player;
    using Assets.Code.View.Elements;

    using UnityEngine;

    using Util = Dallato.Util;

    public class GearWindow : Window, Dallato.ISetupable<GearWindow.Model>
    {
        /// <summary>
        /// A public field rather than an event, so outside code can assign it outright and replace
        /// any earlier handler.
        /// </summary>
        public System.Action gearUpgrade;

        public event System.Action nextGear;

        public event System.Action previousGear;

        public event System.Action<GearPerkSlotModel> openPerkShuffleWindow;

        [SerializeField]
        private StatusBarElementInjector statusBarElementInjector;

        [SerializeField]
        private GearPanel gearPanel;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private GearPerkPanel perkPanel;

        [SerializeField]
        private ButtonInjector premiumRodInfoButton;

        [SerializeField]
        private GearPremiumInfoElement premiumInfo;

        [SerializeField]
        private ButtonInjector perkTooltipButton;

        [SerializeField]
        private ButtonInjector gearLevelButton;

        [SerializeField]
        private TooltipElement gearLevelTooltip;

        [SerializeField]
        private TooltipElement perkTooltipTooltip;

        private Model model;

        public override StatusBar StatusBar { get { return this.statusBarElementInjector; } }

        protected override void Awake()
        {
            base.Awake();

            // The fling handler sits on the gear panel's object, so only flings over that panel
            // change gear.
            var ghandler = Util.GetGestureHandlers(this.gearPanel.gameObject);
            ghandler.fling.Add(this.OnGearFling);
            this.gearPanel.gearUpgrade += this.OnGearUpgrade;
            this.perkPanel.openPerkShuffleWindow += this.OnOpenPerkShuffleWindow;
            this.premiumRodInfoButton.clicked += this.OnPremiumRodInfoButtonClicked;
            this.gearLevelButton.clicked += this.OnGearLevelButtonClicked;
            this.perkTooltipButton.clicked += this.OnPerkTooltipButtonClicked;
        }

        public void Setup(Model model)
        {
            this.model = model;
            this.gearPanel.Setup(model.Gear, model.Fishery, model.ElementCount, model.ElementIndex);
            this.perkPanel.Setup(model.Gear);

            // Only hides the PvP part; a true flag leaves PvpVisible as it is.
            if (!model.ShowFullProgressBar)
            {
                this.StatusBar.PvpVisible = false; 
            }
        }

        public void AnimateUpgrade()
        {
            this.animator.SetTrigger("upgrade");
        }

        public void LockPerkPanel()
        {
            this.perkPanel.SetLocked(true);
        }

        public void UnlockPerkPanel()
        {
            this.perkPanel.SetLocked(false);
        }

        /// <summary>
        /// Returns true only for horizontal flings, which it acts on; other flings return false.
        /// </summary>
        private bool OnGearFling(Dallato.Input.Events.FlingInfo info)
        {
            var res = info.IsHorizontal;
            if (res)
            {
                // A rightward fling (velocity x of 3) selects the next gear, and a leftward or
                // zero x velocity (-3 or 0) selects the previous one.
                var change = info.Velocity.x > 0;
                this.ChangeGear(change);
            }

            return res;
        }

        public void ChangeGear(bool changeToNext)
        {
            if (changeToNext)
            {
                // The swoosh plays only when someone handles the event, so nothing sounds when the
                // gear cannot change.
                if (this.nextGear != null)
                {
                    Assets.Code.Utils.Sound.PlaySoundEffect(Assets.Code.Enums.SoundName.SWOOSH_1, false);
                    this.nextGear();
                }
            }
            else
            {
                if (this.previousGear != null)
                {
                    Assets.Code.Utils.Sound.PlaySoundEffect(Assets.Code.Enums.SoundName.SWOOSH_1, false);
                    this.previousGear();
                }
            }
        }

        private void OnGearUpgrade()
        {
            if (this.gearUpgrade != null)
            {
                this.gearUpgrade();
            }
        }

        private void OnOpenPerkShuffleWindow(GearPerkSlotModel model)
        {
            if (this.openPerkShuffleWindow != null)
            {
                this.openPerkShuffleWindow(model);
            }
        }

        private void OnPremiumRodInfoButtonClicked()
        {
            // Uses the model from the last Setup, so Setup must have run before this button is
            // clicked.
            this.premiumInfo.Setup(this.model.Gear);
            this.premiumInfo.Show();
        }

        private void OnGearLevelButtonClicked()
        {
            this.gearLevelTooltip.Show();
        }

        private void OnPerkTooltipButtonClicked()
        {
            this.perkTooltipTooltip.Show();
        }

        public class Model
        {
            public GearModel Gear;
            public FisheryModel Fishery;
            /// <summary>
            /// ElementIndex and ElementCount go straight to the gear panel with the gear and
            /// fishery.
            /// </summary>
            public int ElementIndex;
            public int ElementCount;
            public bool ShowFullProgressBar;
        }
    }
}
