/*
 * Shows the tutorial championship window. On start it requests the tutorial championship and, when
 * the reply arrives, stores the current championship and sets the window up from it. While the
 * state is resumed, equipping a lure replaces this state with the card album, focused on that
 * lure.
 */
using Assets.Code.Model.Player;
using Assets.Code.Model.Championship;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class FTUE_ChampionshipWindowState : AdvancedWindowState<FTUE_ChampionshipWindow, ChampionshipModel>
    {
        /// <summary>
        /// Null until the ranking reply arrives; ConvertStateModelToWindowModel returns whatever is
        /// stored here when SetupWindow runs.
        /// </summary>
        private ChampionshipModel model;

        protected override ChampionshipModel ConvertStateModelToWindowModel()
        {
            return model;
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            RefreshRanking();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.lureEquip += OnLureEquip;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.lureEquip -= OnLureEquip;
        }

        private void RefreshRanking()
        {
            Game.ChampionshipManager.GetFTUEChampionship(OnChampionshipRankingDownloaded);
        }

        /// <summary>
        /// Only the current championship is kept; the previous championship and both timestamps are
        /// ignored.
        /// </summary>
        private void OnChampionshipRankingDownloaded(ChampionshipModel previousChampionship, ChampionshipModel currentChampionship, float currentChampionshipFinishTimestamp, float nextChampionshipTimestamp)
        {
            model = currentChampionship;
            SetupWindow();
        }

        private void OnLureEquip(LureModel lureModel)
        {
            // The album model carries the player, the backpack lures and the visible fish, with
            // the tapped lure as the initial one.
            ChangeStateAndRemoveMeFromHistory<CardAlbumWindowState>().Setup(new CardAlbumWindowState.Model
            {
                InitialLure = lureModel,
                Player = Game.PlayerManager.Player,
                Lures = Game.PlayerManager.Player.Backpack.Lures,

                VisibleFish = Game.FisheryManager.VisibleFish,
            });
        }

        private void OnLureEquiped()
        {
            OnBackButtonClicked();
        }

        private void OnFail()
        { }
    }
}
