/*
 * Opens and runs the card album, built from the player's lures grouped by fishery. The state model
 * is converted once into a window model: fisheries are sorted by index, their lures ordered with
 * non-limited before limited and by descending rarity, and the initial lure and fishery are
 * chosen, with tutorial and championship overrides. Window actions such as equip, fuse, add, sell
 * and info are sent to the lure and fishery managers, and their success callbacks refresh or
 * animate the window. Experience updates trigger the level-up animation, using the exp reward
 * stored when the last fusion started.
 */
using Assets.Code.Model.Championship;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class CardAlbumWindowState : AdvancedWindowState<CardAlbumWindow, CardAlbumWindowState.Model, CardAlbumWindow.Model>
    {
        public class Model
        {
            public IEnumerable<LureModel> Lures;
            public PlayerModel Player;
            public VisibleFishModel VisibleFish;
            public LureModel InitialLure;
        }

        /// <summary>
        /// Adds the album on top of the current state, so the album's back returns to the screen
        /// that opened it. Without a lure, the first equipped lure is shown.
        /// </summary>
        public static void OpenCardAlbum(LureModel lureModel = null)
        {
            Game.Instance.GameStateMachine.AddState<CardAlbumWindowState>()
                .Setup(new Model()
                {
                    Lures = Game.Instance.PlayerManager.Player.Backpack.Lures,
                    Player = Game.Instance.PlayerManager.Player,
                    VisibleFish = Game.Instance.FisheryManager.VisibleFish,
                    InitialLure = lureModel
                });
        }

        protected override CardAlbumWindow.Model ConvertStateModelToWindowModel(Model stateModel)
        {
            CardAlbumWindow.Model windowModel = new CardAlbumWindow.Model();

            // Groups lures by fishery id: the first lure of each fishery creates its album entry
            // through GetFishery, and later lures of that fishery are appended to it.
            stateModel.Lures.ForEach
            (
                delegate(LureModel l)
                {
                    CardAlbumWindow.Model.FisheryAlbumModel albumFishery = windowModel.Fisheries.Find(f => f.Fishery.Id == l.Fishery.Id);

                    if (albumFishery == null)
                    {
                        albumFishery = new CardAlbumWindow.Model.FisheryAlbumModel();
                        albumFishery.Fishery = Game.FisheryManager.GetFishery(l.Fishery.Id);
                        windowModel.Fisheries.Add(albumFishery);
                    }
                    albumFishery.Lures.Add(l);
                }
            );
            windowModel.Fisheries.Sort((f1,f2) => f1.Fishery.Index.CompareTo(f2.Fishery.Index));

            windowModel.Fisheries.ForEach
            (
                delegate(CardAlbumWindow.Model.FisheryAlbumModel f)
                {
                    f.Lures.Sort(CompareLures);
                }
            );
            // The profile comes from PlayerManager and not from the state model's Player field.
            windowModel.PlayerProfile = Game.PlayerManager.Player.Profile;
            windowModel.VisibleFish = stateModel.VisibleFish;
            if (stateModel.InitialLure != null)
            {
                windowModel.InitialLure = stateModel.InitialLure;
                windowModel.InitialFishery = Game.FisheryManager.GetFishery(windowModel.InitialLure.Fishery.Id);
            }
            else
            {
                // With no lure given, First throws if no lure in the list is equipped.
                windowModel.InitialLure = stateModel.Lures.First(l => l.IsEquipped);
                windowModel.InitialFishery = Game.FisheryManager.CurrentFisheryModel;
            }
            // A limited lure whose limit is not visible is not opened initially. InitialLure is
            // then null unless the tutorial branch below sets it.
            if (windowModel.InitialLure.IsLimited && !windowModel.InitialLure.Limit.Visible)
            {
                windowModel.InitialLure = null;
            }
            windowModel.FishVelocity = Content.Settings.FishSpeedInAlbum;

            if (Game.TutorialManager.IsInTutorial)
            {
                StoryQuestModel storyQuest = Game.FisheryManager.CurrentFisheryModel.CurrentStoryQuest;
                // During the tutorial, the lure of the current story quest's first required fish
                // becomes the quest fish and the initial lure, overriding the choice above.
                if (storyQuest != null && storyQuest.FishCondition != null && storyQuest.FishCondition.Fish.Length > 0)
                {
                    windowModel.QuestFish = Game.PlayerManager.Player.Backpack.GetLure(storyQuest.FishCondition.Fish[0].Lure.Id);
                    windowModel.InitialLure = windowModel.QuestFish;
                }
            }

			windowModel.HidePvpStatusBar = Game.TutorialManager.IsInTutorial && Game.TutorialManager.CurrentTutorialStep.Id != "ftue_free_booster";

            // Before the first tutorial part ends, the lure of the first not-yet-caught
            // championship fish is marked for the FTUE.
            if (!Game.TutorialManager.FirstPartFinished && Game.ChampionshipManager.CurrentChampionship != null)
            {
                ChampionshipFishModel championshipFish = Game.ChampionshipManager.CurrentChampionship.MyFish.FirstOrDefault(_f => !_f.WasCatch);
                if (championshipFish != null)
                {
                    windowModel.FtueChampionshipFish = championshipFish.Lure;
                }
            }

            windowModel.ShowBasicLure = Game.TutorialManager.FirstPartFinished;
            return windowModel;
        }

        /// <summary>
        /// Sorts non-limited lures before limited ones, and within each group by rarity, highest
        /// first. Example: rarities 3 and 1, neither limited, give 1.CompareTo(3) = -1, so the
        /// rarity 3 lure comes first.
        /// </summary>
        private int CompareLures(LureModel l1, LureModel l2)
        {
            if (l1.IsLimited && !l2.IsLimited)
            {
                return 1;
            }
            if (!l1.IsLimited && l2.IsLimited)
            {
                return -1;
            }
            return l2.Rarity.CompareTo(l1.Rarity);
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.onEquipButtonClicked += OnOnEquipButtonClicked;
            window.onFuseButtonClicked += OnOnFuseButtonClicked;
            window.onAddButtonClicked += OnAddButtonClicked;
            window.onSellButtonClicked += OnSellButtonClicked;
            window.onSellAllButtonClicked += onSellAllButtonClicked;
            window.onLureSeen += OnLureSeen;

            // This handler is on the player's experience resource, not the window, so it must be
            // removed on pause like the window events to avoid firing while the album is hidden.
            Game.PlayerManager.Player.Resources.Experience.update += AnimateLevelUp;
            window.experienceAnimationFinished += TryShowMessage;
            window.infoClicked += OnInfoButtonClicked;
            window.lureSelected += OnLureSelected;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();

            window.onEquipButtonClicked -= OnOnEquipButtonClicked;
            window.onFuseButtonClicked -= OnOnFuseButtonClicked;
            window.onAddButtonClicked -= OnAddButtonClicked;
            window.onSellButtonClicked -= OnSellButtonClicked;
            window.onSellAllButtonClicked -= onSellAllButtonClicked;
            window.onLureSeen -= OnLureSeen;

            Game.PlayerManager.Player.Resources.Experience.update -= AnimateLevelUp;
            window.experienceAnimationFinished -= TryShowMessage;
            window.infoClicked -= OnInfoButtonClicked;
            window.lureSelected -= OnLureSelected;
        }

        /// <summary>
        /// The tutorial's selected lure is cleared together with the window, so it does not point
        /// at a lure from a closed album.
        /// </summary>
        protected override void OnWindowDestroyed()
        {
            if (window != null)
            {
                window.dispose();
            }

            Game.TutorialManager.SetupSelectedLure(null);
        }

        private void OnLureSelected(LureModel lureModel)
        {
            Game.TutorialManager.SetupSelectedLure(lureModel);
        }

        private void OnOnEquipButtonClicked(LureModel lureModel)
        {
            // The lure's fishery is switched and its assets downloaded before equipping. Only a
            // successful equip leaves the album for the main screen.
            Game.FisheryManager.ChangeFisheryAndDownloadAssets(lureModel.Fishery.Id,
                () =>
                {
                    Game.LureManager.EquipLure(lureModel.Id, true,
                        OnEquipCompleted, OnRequestFailed);
                }, 
                OnRequestFailed);
        }

        /// <summary>
        /// Holds the fusion exp reward of the last fuse request, read later by AnimateLevelUp. It
        /// stays 0 until the first fuse.
        /// </summary>
        private int expReward;

        private void OnOnFuseButtonClicked(LureModel lureModel)
        {
            // Card stats are locked before the request, and the reward is stored now because the
            // experience update may arrive before the fusion callback.
            window.LockLureCardStats();
            expReward = lureModel.NextUpgrade.FusionExpReward;
            Game.LureManager.UpgradeLure(lureModel,
                OnFusionCompleted, OnRequestFailed);
        }

        private void OnAddButtonClicked(LureModel lureModel, int amount)
        {
            Game.LureManager.AddLure(lureModel.Id, amount,
                window.Refresh, OnRequestFailed);
        }

        private void OnSellButtonClicked(LureModel lureModel)
        {
            Game.LureManager.SellLure(lureModel, false,
                OnSellCompleted, OnRequestFailed);
        }

        private void onSellAllButtonClicked(LureModel lureModel)
        {
            Game.LureManager.SellLure(lureModel, true,
                OnSellCompleted, OnRequestFailed);
        }

        private void OnInfoButtonClicked(LureModel lureModel)
        {
            FishDetailedRankWindowState state = ChangeState<FishDetailedRankWindowState>();
            state.Setup(lureModel.Fish.Id);
            state.SetupStandardInitialPosition();
        }

        private void OnLureSeen(LureModel lureModel)
        {
            Game.LureManager.MarkLureAsSeen(lureModel.Id);
        }

        private void OnSellCompleted()
        {
            window.Refresh();
            window.ShowSellAnimation();
        }

        private void OnOnInfoButtonClicked(LureModel lureModel)
        {
        }

        private void OnRequestFailed()
        {
        }

        private void OnEquipCompleted()
        {
            Game.GameStateMachine.BackToMainscreen(true);
        }

        private void OnFusionCompleted()
        {
            window.ShowFusionAnimation();
        }

        /// <summary>
        /// Runs on any experience change while resumed, always with the reward of the last fusion.
        /// </summary>
        private void AnimateLevelUp()
        {
			window.AnimateLevelUp (Content.GetExpAnimationOptions (expReward));
        }

        private void TryShowMessage()
        {
            // Once the experience animation ends, pending messages are checked by pushing
            // CheckForMessagesState on top.
            Game.GameStateMachine.AddState<CheckForMessagesState>();
        }

        public override void OnFusionFinished(LureModel lureModel)
        {
            if (window != null)
            {
                //este metodo serve pra caso ele abra o seletor de quest por exemplo
                //e faça o upgrade da isca dentro desse seletor, o card nesse state deve mudar para refletir o seu novo estado
                window.Refresh();
            }
        }
    }
}
