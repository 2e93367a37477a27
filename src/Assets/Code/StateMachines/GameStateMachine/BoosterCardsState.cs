/*
 * Drives the booster opening window in two phases: revealing cards, then a summary. The first back
 * or close press, or the skip button, shows the summary. A later press closes the window and
 * invokes the closed delegate. The space key reveals cards and also closes the summary once it is
 * shown. Window events and keyboard handlers are attached on resume and detached on pause.
 * Destroying the state advances the "booster_open" local tutorial step, and lure upgrades
 * requested from the window play a fusion animation when they succeed.
 */
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using Dallato;
using UnityEngine;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class BoosterCardsState : WindowState<BoosterCardsWindow, ClaimableRewardPartModel>
    {
        public OrderedDelegate closed = new OrderedDelegate();
        public OrderedDelegate summary = new OrderedDelegate();

        /// <summary>
        /// Becomes true at the first ShowSummary and is never reset, so back, close and space act
        /// as close from then on.
        /// </summary>
        private bool summaryShown;

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.allCardsShown += OnAllCardsShown;
            window.lureUpgrade += OnLureUpgrade;
            window.skip += ShowSummary;

            // Both handlers are on the same key. CloseSummary does nothing until the summary is
            // shown, so before that space only reveals cards.
            Game.KeyboardManager.onClicked(KeyCode.Space).Add(window.OnCardClicked);
            Game.KeyboardManager.onClicked(KeyCode.Space).Add(CloseSummary);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.allCardsShown -= OnAllCardsShown;
            window.lureUpgrade -= OnLureUpgrade;
            window.skip -= ShowSummary;

            Game.KeyboardManager.onClicked(KeyCode.Space).Remove(window.OnCardClicked);
            Game.KeyboardManager.onClicked(KeyCode.Space).Remove(CloseSummary);
        }

        protected override void OnDestroyState()
        {
            base.OnDestroyState();

            Game.TutorialManager.UpdateLocalStep("booster_open");
        }
        
        private void OnFTUEGoToAlbum()
        {
            Game.GameStateMachine.BackToMainscreen(true);

            CardAlbumWindowState albumState = ChangeState<CardAlbumWindowState>();
            albumState.Setup(new CardAlbumWindowState.Model()
                {
                    Lures = Game.PlayerManager.Player.Backpack.Lures,
                    VisibleFish = Game.FisheryManager.VisibleFish,
                    InitialLure = null
                });
        }

        private void OnAllCardsShown()
        {
            ShowSummary();
        }

        private void CloseSummary()
        {
            if (summaryShown)
            {
                OnCloseButtonClicked();
            }
        }

        protected override void OnCloseButtonClicked()
        {
            OnBackButtonClicked();
        }

        /// <summary>
        /// Pressed before the summary is visible, back shows the summary. Pressed again, it closes
        /// the window.
        /// </summary>
        protected override void OnBackButtonClicked()
        {
            if (summaryShown)
            {
                CloseWindow();
            }
            else
            {
                ShowSummary();
            }
        }

        private void ShowSummary()
        {
            summaryShown = true;
            window.ShowSummary();
            summary.Invoke();
        }

        private void CloseWindow()
        {
            // Calls the base handler directly, because this class's override would otherwise show
            // the summary again.
            base.OnBackButtonClicked();
            closed.Invoke();
        }
        
        private void OnLureUpgrade(LureModel lureModel)
        {
            // Success animates the fusion on the card. Failure is ignored.
            Game.LureManager.UpgradeLure
                (
                    lureModel,
                    () =>
                    {
                        window.AnimateFusion(lureModel);
                    },
                    DoNothing
                );
        }

        protected override bool CloseOnNativeBackButtonClicked
        {
            get
            {
                return false;
            }
        }
    }
}
