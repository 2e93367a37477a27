using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.View.Windows;
using UnityEngine;
using Assets.Code.Model.Content.ShortEvents;
using System.Linq;
using Assets.Code.Model.Content;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ShortEventHubState : WindowState<ShortEventHubWindow, ICollection<ShortEventModel>>
    {
        #region implemented abstract members of WindowState[ShortEventHubWindow,D]

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.eventDetailsClicked += OnEventDetail;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.eventDetailsClicked -= OnEventDetail;
        }

        #endregion

        private void OnEventDetail(ShortEventModel model)
        {
            if (Input.GetKey(KeyCode.A))
            {
                ChangeState<ShortEventsWindowState>().Setup(model);
            }
            else
            {
                ChangeState<ShortEventWindowStateRedesign>().Setup(model);
            }
        }
    }

    /// <summary>
    /// State for new short event redesign
    /// </summary>
    public class ShortEventWindowStateRedesign : WindowState<ShortEventWindowRedesign, ShortEventModel>
    {
        #region implemented abstract members of WindowState

        protected override void OnResumeState()
        {
            base.OnResumeState();

            window.rankingOpen += OnRankingOpen;
            window.showRewards += OnShowRewardsClicked;
            window.goalClicked += OnGoalClicked;
            Game.DuelsManager.onMatchStarted += OnMatchStarted;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.rankingOpen -= OnRankingOpen;
            window.showRewards -= OnShowRewardsClicked;
            window.goalClicked -= OnGoalClicked;
            Game.DuelsManager.onMatchStarted -= OnMatchStarted;
        }

        private void OnRankingOpen()
        {
            if (!wasRankingDownloaded)
            {
                Game.EventsManager.GetShortEventRanking(stateModel, OnRankingDownloaded);
            }
        }

        private void OnRankingDownloaded(ShortEventRankingModel ranking)
        {
            wasRankingDownloaded = true;
            window.SetupRanking(ranking);
        }

        private void OnShowRewardsClicked(List<ShortEventRankingRewardModel> model)
        {
            ChangeState<EvnetsRankRewardPopupStateRedesign>().Setup(model);
        }

        private void OnGoalClicked(ShortEventGoalProgressModel goalModel)
        {
            switch (goalModel.Shortcut)
            {
                case ShortEventGoalShortcut.CardAlbum:
                    LureModel lureModel = null;

                    if (goalModel.ShortcutFishId != null)
                    {
                        lureModel = Game.PlayerManager.Player.Backpack.GetLure(Content.GetFish(goalModel.ShortcutFishId).Lure.Id);
                    }
                    else if (goalModel.ShortcutLureId != null)
                    {
                        lureModel = Game.PlayerManager.Player.Backpack.GetLure(goalModel.ShortcutLureId);
                    }
                    else if (goalModel.ShortcutFisheryId != null)
                    {
                        var lureModelId =
                            Game.FisheryManager.GetFishery(goalModel.ShortcutFisheryId).Lures.First(
                                l => l.Rarity == LureRarity.BASIC).Id;
                        lureModel = Game.PlayerManager.Player.Backpack.GetLure(lureModelId);
                    }

                    CardAlbumWindowState.OpenCardAlbum(lureModel);
                    break;
                case ShortEventGoalShortcut.Championships:
                    ChangeState<ChampionshipWindowState>();
                    break;
                case ShortEventGoalShortcut.ClanWindow:
                    ClanWindowState.OpenClanWindow();
                    break;
                case ShortEventGoalShortcut.GearWindow:
                    FisheryModel initialFishery = null;
                    if (goalModel.ShortcutGearId != null)
                    {
                        initialFishery =
                            Game.FisheryManager.AllFisheries.First(f => f.GearModel.Id == goalModel.ShortcutGearId);

                    }
                    else if (goalModel.ShortcutFishId != null)
                    {
                        initialFishery = Game.FisheryManager.GetFishery(Content.GetFish(goalModel.ShortcutFishId).Fishery.Id);
                    }
                    ChangeState<GearState>().Setup(new GearState.Model()
                    {
                        InitialFishery = initialFishery,
                        ShopFullStatusBar = true
                    });
                    break;
                case ShortEventGoalShortcut.Shop:
                    ChangeState<ShopWindowState>().SetupEnterModel(ShopEnterModel.FromEventGoal);
                    break;
                case ShortEventGoalShortcut.Mainscreen:
                    Game.GameStateMachine.BackToMainscreen(true);
                    break;
                case ShortEventGoalShortcut.Duel:
                    string fisheryId = goalModel.ShortcutFisheryId;
                    if (fisheryId == null && goalModel.ShortcutFishId != null)
                    {
                        fisheryId = Content.GetFish(goalModel.ShortcutFishId).Fishery.Id;
                    }
                    if (!goalModel.IsFinished)
                    {
                        Game.DuelsManager.StartMatching(fisheryId, null);
                    }
                    break;
            }
        }

        private void OnMatchStarted()
        {
            Game.GameStateMachine.AddState<SearchForOpponentState>();
        }

        #endregion

        private bool wasRankingDownloaded;
    }
}
