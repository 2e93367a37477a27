/*
 * Runs the ranking window, whose tabs load their data lazily. The duel, biggest fish, friends and
 * clan rankings are requested when their tab is shown and are cached in fields. Each reply stores
 * its model and calls SetupWindow, which rebuilds the window model from all four cached models.
 * Window events are wired on resume and unwired on pause, and starting the state notifies the
 * duels manager that the ranking was visited.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Assets.Code.Enums.Duels;
    using Model;
    using Model.Content.Fish;
    using Model.Duels;
    using Model.Ranking;
    using View.Windows;
    using System.Linq;

    public class RankWindowState : AdvancedWindowState<RankWindow, RankWindow.Model>
    {
        /// <summary>
        /// Cached ranking results, where null means not loaded yet. For fish, friends and clan, a
        /// null value triggers a request when the matching tab is shown.
        /// </summary>
        private DuelRankingModel duelRankingModel;
        private FishRankingModel fishRankingModel;
        private FriendsRankingModel friendsRankingModel;
        private ClanRankingModel clanRankingModel;

        public RankWindowState() : base()
        {

        }

        protected override RankWindow.Model ConvertStateModelToWindowModel()
        {
            return new RankWindow.Model
            {
                DuelModel = duelRankingModel,
                FishRankingModel = fishRankingModel,
                FriendsModel = friendsRankingModel,
                IsConnectedToFB = this.Game.PlayerManager.IsConnectedWithFacebook,
                LastLeagueMinTrophies = (int)Content.LastLeague.PointsRange.Min,
                ClanRankingModel = clanRankingModel,
                Settings = Content.Settings
            };
        }

        protected override void OnStartState()
        {
            base.OnStartState();
            Game.DuelsManager.NotifyRankingVisited();
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.connectToFacebookClicked += OnConnectToFacebookClicked;
            window.duelRankingChanged += OnRankingModeChanged;
            window.onBiggestFishShown += OnBiggestFishShown;
            window.onFriendsShown += OnFriendsShown;
            // showFullRank is a handler collection rather than an event. The handler is added here
            // and removed on pause to match.
            window.showFullRank.Add(OnShowFullRank);
            window.onClanRankingShown += ShowClanRanking;
            window.clanClicked += OnClanClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.connectToFacebookClicked -= OnConnectToFacebookClicked;
            window.duelRankingChanged -= OnRankingModeChanged;
            window.onBiggestFishShown -= OnBiggestFishShown;
            window.onFriendsShown -= OnFriendsShown;
            window.showFullRank.Remove(OnShowFullRank);
            window.onClanRankingShown -= ShowClanRanking;
            window.clanClicked -= OnClanClicked;
        }

        private void OnRankingModeChanged(DuelRankDownloadModel mode)
        {
            GetRanking(mode);
        }

        private void ShowClanRanking()
        {
            // Only a show with no cached clan model requests data. Later shows reuse the cached
            // model.
            if (clanRankingModel == null)
            {
                Game.ClanWallManager.GetClanRanking(OnClanRankingReply);
            }
        }
        private void OnClanRankingReply(ClanRankingModel model)
        {
            clanRankingModel = model;
            SetupWindow();
        }

        private void GetRanking(DuelRankDownloadModel mode)
        {
            // The model is passed by ref, and its null state tells the manager whether this is a
            // first download. The reply handler overwrites the field again.
            Game.DuelsManager.GetRanking(ref duelRankingModel, mode, duelRankingModel == null, OnRankingReply);
        }

        private void OnBiggestFishShown()
        {
            if (fishRankingModel == null)
            {
                // Requests records only for fish that the visible-fish filter reports as active.
                // The reply caches the model and redraws the window.
                Game.FishRankingManager.GetRecords(Content.AllFish.Select(f => f.Id).Where(Game.FisheryManager.VisibleFish.IsFishActive), (model) => { fishRankingModel = model; SetupWindow();  });
            }
        }

        private void OnFriendsShown()
        {
            if (friendsRankingModel == null)
            {
                Game.DuelsManager.GetFriendsRanking(OnRankingReply);
            }
        }

        private void OnShowFullRank(FishRankingEntryModel fishModel)
        {
            // Opens the detailed rank at the tapped element's position. That element is hidden
            // while the detail animation starts and shown again when the detail state closes.
            var fishDetailState = ChangeState<FishDetailedRankWindowState>();
            fishDetailState.Setup(fishModel.Fish.Fish.Id);
            fishDetailState.SetupInitialPosition(window.GetElementPosition(fishModel.Fish.Fish.Id));
            fishDetailState.animationStart += () => { window.SetElementVisible(fishModel.Fish.Fish.Id, false); };
            fishDetailState.closed += () => { window.SetElementVisible(fishModel.Fish.Fish.Id, true); };
        }

        /// <summary>
        /// Overloaded by model type, so the friends and duel requests each bind to the matching
        /// overload.
        /// </summary>
        private void OnRankingReply(FriendsRankingModel obj)
        {
            friendsRankingModel = obj;
            SetupWindow();
        }

        private void OnRankingReply(DuelRankingModel model)
        {
            duelRankingModel = model;
            SetupWindow();
        }

        private void OnConnectToFacebookClicked()
        {
            Game.FacebookManager.ConnectWithFacebook(OnConnectedWithFacebook, OnFailed);
        }

        /// <summary>
        /// Refetches the friends ranking even if one is cached, and redraws at once before the
        /// reply arrives.
        /// </summary>
        private void OnConnectedWithFacebook()
        {
           Game.DuelsManager.GetFriendsRanking(OnRankingReply);
            SetupWindow();
        }

        private void OnFailed()
        {

        }

        private void OnClanClicked(ClanModel clanModel)
        {
            // Refreshes the clan wall data first, then fetches the clicked clan's details, and
            // only then opens the detail state.
            Game.ClanWallManager.Refresh(() =>
            {
                Game.ClanWallManager.GetClanInfo(clanModel.Id, detailModel =>
                {
                    ChangeState<ClanDetailWindowState>().Setup(detailModel);
                });
            });
        }
    }
}
