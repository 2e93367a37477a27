/*
 * Shows the failed-catch window for a minigame and its duel, and offers OK or a paid restart. Both
 * exits first report the outcome window closed to the fishing manager. OK goes back to the
 * previous state. Restart first checks resources against the restart price and then replaces this
 * state with a RESTART wait state for the same duel.
 */
using Assets.Code.Model;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Minigame;
using Assets.Code.View.Windows;
using UnityEngine;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Utils;
using Dallato;
using UnityEngine.Purchasing;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MinigameOutcomeFailedState : WindowState<MinigameOutcomeFailedWindow>
    {
        private MinigameModel minigame;
        private DuelModel duelModel;

        protected override bool ShouldShowThrobberOnLoad()
        {
            return false;
        }

        public void Setup(MinigameModel minigame, DuelModel duelModel)
        {
            this.minigame = minigame;
            this.duelModel = duelModel;

            // Setup stores both models before notifying, since this state declares that it needs
            // an external state model.
            NotifyExternalStateModel();
        }
        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            // The window shows the default restart price, while the resource check below uses the
            // full price model.
            window.Setup(Game.FishManager.Fish, Game.FishManager.FishAnimationController, minigame.Fish, minigame.FailureFishInfo, Content.Settings.RestartFishingPrice.DefaultPrice);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.buttonOkClickedEvent += OnButtonOkClicked;
            window.buttonRestartFishingClickedEvent += OnRestartFishingClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.buttonOkClickedEvent -= OnButtonOkClicked;
            window.buttonRestartFishingClickedEvent -= OnRestartFishingClicked;
        }

        private void OnButtonOkClicked()
        {
            Game.FishingManager.OutcomeWindowClosed();
            GoBackToPreviousState();
        }

        private void OnRestartFishingClicked()
        {
            // RestartFishing runs as the success callback; the shop entry value tags a shortfall
            // as coming from restart fishing.
            Game.ShopManager.CheckResources(Content.Settings.RestartFishingPrice, RestartFishing, ShopEnterModel.FromResourceDeficiency.ToRestartFishing);
        }


        private void RestartFishing(SinglePriceContentModel price)
        {
            Game.FishingManager.OutcomeWindowClosed();
            // Being a RESTART, the wait state passes null instead of the buff list to its window.
            ChangeStateAndRemoveMeFromHistory<MinigameWaitForCatchState>().Setup(MinigameType.RESTART, price, Game.PlayerManager.Player.Equipment, duelModel);
        }

        protected override bool NeedExternalStateModel
        {
            get { return true; }
        }
    }
}
