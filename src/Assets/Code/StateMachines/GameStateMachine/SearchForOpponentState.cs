/*
 * Shows the search window while matchmaking runs, looping a search sound until a match is found or
 * the search is canceled. When the duels manager reports that fish choice has started, a found
 * sound plays. After 0.7 seconds the duel init model is stored and the window's animation is
 * stopped. When the animation finishes, this state is swapped for PlayerVsPlayerState. Cancel,
 * close and back all ask the duels manager to cancel matching, and its cancel or kickout events
 * stop the loop and go back.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Duels;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class SearchForOpponentState : AdvancedWindowState<SearchForOpponentWindow, SearchForOpponentWindow.Model>
    {
        #region implemented abstract members of AdvancedWindowState[SearchForOpponentWindow,Model]

        protected override SearchForOpponentWindow.Model ConvertStateModelToWindowModel()
        {
            return new SearchForOpponentWindow.Model
            {
                TipTranslationId = Content.DuelSettings.GetWaitingForOpponentTip()
            };
        }

        #endregion

        protected override void OnStartState()
        {
            base.OnStartState();

            Game.SoundManager.PlaySoundEffect(SoundName.PVP_SEARCH_LOOP, true);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();

            // The flag limits the OnFishChooseStarted registration to the first resume. Unlike the
            // other handlers, it is not undone in OnPauseState.
            if (!delegatesAttached)
            {
                Game.DuelsManager.OnFishChooseStarted(OnDuelStarted);
                delegatesAttached = true;
            }

            window.cancelClicked += OnCancelClicked;

            Game.DuelsManager.onMatchCanceled += OnMatchingCanceled;
            Game.DuelsManager.onKickout += OnMatchingCanceled;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.cancelClicked -= OnCancelClicked;

            Game.DuelsManager.onMatchCanceled -= OnMatchingCanceled;
            Game.DuelsManager.onKickout -= OnMatchingCanceled;
        }

        private void OnDuelStarted()
        {
            Game.SoundManager.PlaySoundEffect(SoundName.PVP_OPPONENT_FOUND, false);
            // DoStartDuel runs after a 0.7 second delay rather than straight away.
            Timer.AddTask(DoStartDuel, 0.7f, false);
        }

        private void DoStartDuel()
        {
            // Kept in a field because the duel is set up later, in OnAnimatonFinished.
            duelStartModel = Game.DuelsManager.InitModel;

            // Subscribed before StopAnimation, so the finished event is caught even if the window
            // raises it during that call.
            window.animationFinished += OnAnimatonFinished;
            window.StopAnimation();

            Vibration.Vibrate();
        }

        private void OnCancelClicked()
        {
            Game.DuelsManager.CancelMatching();
        }

        private void OnMatchingCanceled()
        {
            Game.SoundManager.StopSoundEffect(SoundName.PVP_SEARCH_LOOP);
            GoBackToPreviousState();
        }

        private void OnAnimatonFinished()
        {
            Game.SoundManager.StopSoundEffect(SoundName.PVP_SEARCH_LOOP);

            // The search loop is stopped first. Then this state is popped, and PlayerVsPlayerState
            // is set up with the player's profile and the saved init model.
            Game.GameStateMachine.PopAndAddState<PlayerVsPlayerState>()
                .Setup(Game.PlayerManager.Player.Profile, duelStartModel);
        }

        protected override void OnCloseButtonClicked()
        {
            OnCancelClicked();
        }

        public override void OnNativeBackButtonClicked()
        {
            OnCancelClicked();
        }

        private DuelInitModel duelStartModel;
        private bool delegatesAttached;
    }
}
