using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ContestMainscreenState : AdvancedWindowState<ContestMainscreenWindow, DuelModel, ContestMainscreenWindow.Model>
    {
        protected override ContestMainscreenWindow.Model ConvertStateModelToWindowModel(DuelModel stateModel)
        {
            var player = Game.PlayerManager.Player;
            return new ContestMainscreenWindow.Model
            {
                Duel = stateModel,
                Lures = stateModel.FishLures.Concat(new[] { player.Backpack.GetLure(stateModel.FisheryModel.DefaultLure.Id) }).ToList(),
                BuffModels = Game.BuffManager.GetAvailableBuffs(),
                LifeTime = stateModel.LifeTime,
                EquipedLure = player.Equipment.LureModel,
                Equipment = player.Equipment,
                Gears = player.Backpack.Gears
            };
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.leaveClicked += Game.DuelsManager.GiveUp;
            window.onStartFishing += OnStartFishing;
            window.lureSelected += OnLureSelected;
            window.chatItemClicked += OnChatItemClicked;
            window.howToPlayClicked += OnHowToPlayClicked;
            Game.DuelsManager.onDuelFinished += OnDuelFinished;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.leaveClicked -= Game.DuelsManager.GiveUp;
            window.onStartFishing -= OnStartFishing;
            window.lureSelected -= OnLureSelected;
            window.chatItemClicked -= OnChatItemClicked;
            window.howToPlayClicked -= OnHowToPlayClicked;
            Game.DuelsManager.onDuelFinished -= OnDuelFinished;
        }

        private void OnStartFishing()
        {
            ChangeState<MinigameWaitForCatchState>().Setup(MinigameType.NORMAL, null, Game.PlayerManager.Player.Equipment, stateModel);
        }

        private void OnLureSelected(LureModel lureModel)
        {
            Game.LureManager.EquipLure(lureModel.Id, true, () => window.NotifyEquipedLureChanged(lureModel), DoNothing);
        }

        private void OnChatItemClicked(DuelChatItemContentModel chatItem)
        {
            Game.DuelsManager.SendChat(chatItem.Id);
        }

        private void OnHowToPlayClicked()
        {
            ChangeState<HowToPlayWindowState>();
        }

        private void OnDuelFinished()
        {
            ChangeStateAndRemoveMeFromHistory<ContestWinLoseState>().Setup(stateModel);
        }

        protected override bool CloseOnNativeBackButtonClicked
        {
            get { return false; }
        }
    }
}
