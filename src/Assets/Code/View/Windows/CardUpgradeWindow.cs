/*
 * Plays the upgrade animation for one lure and blocks closing until the animation finishes. Setup
 * fills the current and next stats, the card, the stars from the previous power values and a
 * rarity particle effect. It also subscribes to the animator behaviour's state-enter event. A
 * close request before the Idle state is reached speeds the animation up tenfold instead of
 * closing. Entering Idle restores normal speed and lets the next close request go through.
 */
namespace Assets.Code.View.Windows {
    using Assets.Code.Controllers.Animators;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
using Dallato;
using Assets.Code.Enums;
using Assets.Code.Utils;
    using Assets.Code.View.Elements.lureAlbum;
using UnityEngine;

    public class CardUpgradeWindow : Window, ISetupable<LureModel> {
        [SerializeField]
        private CurrentLureUpgradeStatsElement currentUpgrade;
        [SerializeField]
        private NextUpgradeLureStatsElement nextUpgrade;

        [SerializeField]
        private Assets.Code.View.Elements.StarsPanel stars;
        [SerializeField]
        private ToggleStateSwitch basicCardStateSwitch;

        [SerializeField]
        private LureCardInjector card;

        [SerializeField]
        private RarityStateSwitch particlePerRarityStateSwitch;

        [SerializeField]
        private ButtonInjector closeBlende;

        [SerializeField]
        private Animator animator;

        /// <summary>
        /// False until the animator enters Idle. Gates OnCloseButtonClicked.
        /// </summary>
        private bool allowClose;
        
        protected override void Awake() {
            base.Awake();
            closeBlende.clicked += OnCloseButtonClicked;
        }

        public void Setup(LureModel model) {
            currentUpgrade.Setup(model.CurrentUpgrade);
            nextUpgrade.Setup(model, true);
            basicCardStateSwitch.Switch(model.Rarity == LureRarity.BASIC);
            card.Component.Setup(model);
            // Listens for animator state entries so OnStateEnter can detect when Idle is reached.
            animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += OnStateEnter;
            SetupParticle(model.Rarity);
            // The stars are set from the pre-upgrade power and upgrade power rather than the
            // current ones.
            stars.Setup(model.PreviousPower, model.PreviousUpgradePower);
        }

        /// <summary>
        /// Sends the platform back action through the same gated close logic.
        /// </summary>
        public void OnNativeBackClicked()
        {
            OnCloseButtonClicked();
        }

        protected override void OnCloseButtonClicked() {
            if (allowClose) {
                base.OnCloseButtonClicked();
            } else {
                // A close request during the animation only speeds it up to ten times normal; the
                // user must close again once Idle is reached.
                animator.speed = 10f;
            }
        }

        private void OnStateEnter(int hash) {
            // Every state other than Idle is ignored.
            if (hash != Animator.StringToHash("Idle")) {
                return;
            }
            animator.speed = 1;
            allowClose = true;
        }

        /// <summary>
        /// Maps each lure rarity to the matching particle state. A rarity not listed here leaves
        /// the switch unchanged.
        /// </summary>
        private void SetupParticle(LureRarity rarity)
        {
            switch(rarity)
            {
                case LureRarity.BASIC: particlePerRarityStateSwitch.Switch(RarityStateSwitch.State.BASIC); break;
                case LureRarity.COMMON: particlePerRarityStateSwitch.Switch(RarityStateSwitch.State.COMMON); break;
                case LureRarity.RARE: particlePerRarityStateSwitch.Switch(RarityStateSwitch.State.RARE); break;
                case LureRarity.MYTHICAL: particlePerRarityStateSwitch.Switch(RarityStateSwitch.State.MYTHICAL); break;
                case LureRarity.EPIC: particlePerRarityStateSwitch.Switch(RarityStateSwitch.State.EPIC); break;
                case LureRarity.LEGENDARY: particlePerRarityStateSwitch.Switch(RarityStateSwitch.State.LEGENDARY); break;
                case LureRarity.SPECIAL: particlePerRarityStateSwitch.Switch(RarityStateSwitch.State.SPECIAL); break;
            }
        }
    }
}
