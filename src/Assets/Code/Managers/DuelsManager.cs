/*
 * Runs the client side of player-versus-player duels: entering and leaving matchmaking, confirming
 * an opponent, choosing fish, the running duel and its result, plus duel rankings, timed boosters
 * and duel chat. Server messages registered in OnGameStarted move a private InnerState between
 * Idle, MatchingStarted and DuelStarted, and SetInnerState restarts a ping coroutine that sends
 * refresh requests whenever the state is not Idle. initModel holds the pre-duel fish-choice data
 * and model holds the running or finished duel. OnFishChooseStarted, OnDuelStarted and
 * OnFishSelected fire at once if their stage has been reached, and otherwise queue the handler
 * until the matching message arrives. After login, AfterLoginDuelStatusMessage rebuilds that state
 * and sets a reconnect state, which keeps IsDuringDuel true until NotiftyReconnectProcessed resets
 * it.
 */
#region

using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Enums.Duels;
using Assets.Code.Managers.Network;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines;
using Assets.Code.Utils;
using UnityEngine;
using Dallato;
using GameStateMachine = Assets.Code.StateMachines.GameStateMachine;

#endregion

namespace Assets.Code.Managers
{
    public class DuelsManager : AbstractRequestGameManager
    {
        /// <summary>
        /// PlayerPrefs key whose presence alone marks the ranking as visited; the stored value is
        /// never read.
        /// </summary>
        private const string RANKING_NOTIFICATION_KEY = "RankingNotificationVisible";
        /// <summary>
        /// Seconds between refresh pings in the normal case.
        /// </summary>
        [SerializeField]
        private float intervalBetweenPings = 5f;
        /// <summary>
        /// Shorter ping interval, used when no duel model exists or when the duel ends within one
        /// normal interval.
        /// </summary>
        [SerializeField]
        private float intervalBetweenPingsOnFinish = .5f;

        /// <summary>
        /// Set when DuelStartMessage arrives and reset on finish, Clear and SilentCloseDuel; lets
        /// OnDuelStarted run late subscribers straight away.
        /// </summary>
        private bool duelStarted = false;

        /// <summary>
        /// Recorded on each StartMatching call; when true, OnEnterToDuel does not raise
        /// onMatchStarted.
        /// </summary>
        private bool isTutorial = false;
        private InnerState innerState;
        private DuelInitModel initModel;

        private DuelModel model;
        /// <summary>
        /// Keeps at most one DuelRefreshRequest in flight; cleared by the reply or by Clear.
        /// </summary>
        private bool waitingForPingResponse = false;
        private Coroutine pingCoroutine = null;
        /// <summary>
        /// Tracks whether the looping end-of-duel tick sound is playing, so Update starts and stops
        /// it only once.
        /// </summary>
        private bool ticking = false;

        /// <summary>
        /// Only one ranking request is pending at a time; a second GetRanking before the reply
        /// overwrites this callback and duelRankingModel.
        /// </summary>
        private Action<DuelRankingModel> onRankingCallback = null;
        private DuelRankingModel duelRankingModel = null;
        private Action<FriendsRankingModel> onFriendsRankingCallback = null;

        /// <summary>
        /// Created lazily by CreateRankingCounterIfNull, so PlayerPrefs is read only when the
        /// notification is first needed.
        /// </summary>
        private SimpleAmountNotification rankingCounter = null;

        /// <summary>
        /// Remembers which booster slot OpenTimedBooster asked for, so the reply handler can update
        /// that slot.
        /// </summary>
        private int boosterToOpenIndex = -1;

        private ReconnectState reconnectState = ReconnectState.None;

        /// <summary>
        /// Called at most once, then cleared, when the server rejects the enter-to-duel request.
        /// </summary>
        private Action onStartMatchingFailure = null;

        public event Action onMatchStarted;

        public event Action onKickout;
        
        public event Action onMatchCanceled;

        /// <summary>
        /// One-shot queue; OnOpponentMessage clears it before calling it, and StartMatching clears
        /// it for a new match.
        /// </summary>
        private event Action onFishChooseStarted;
        private event Action<FishContentModel> fishSelected;
        public event Action<EndOfDuelSeasonModel> endOfDuelSeasonMessageReceived;

        public event Action onDuelStarted;

        private event Action onDuelUpdated;

        public event Action onDuelFinished;

        public event Action onTutorialEnterToDuel;

        /// <summary>
        /// True in any of four cases: the model is in progress, the contest main screen or win/lose
        /// state is on the game state machine, or a reconnect is pending. It therefore stays true
        /// on the result screen after the model has finished.
        /// </summary>
        public bool IsDuringDuel
        {
            get
            {
                if (model != null && model.State == DuelState.IN_PROGRESS) return true;
                if (Game.GameStateMachine.HasState<GameStateMachine.ContestMainscreenState>()) return true;
                if (Game.GameStateMachine.HasState<GameStateMachine.ContestWinLoseState>()) return true;
                if (reconnectState != ReconnectState.None) return true;
                return false;
            }
        }

        /// <summary>
        /// Runs the handler immediately when initModel exists or the model is not finished;
        /// otherwise queues it until OnOpponentMessage.
        /// </summary>
        public void OnFishChooseStarted(Action onFishChooseStarted)
        {
            if (initModel != null || (model != null && model.State != DuelState.FINISHED))
            {
                onFishChooseStarted();
            }
            else
            {
                this.onFishChooseStarted += onFishChooseStarted;
            }
        }

        /// <summary>
        /// Queued handlers are passed to ChangeFisheryAndEquipInitialLure, so they run after the
        /// fishery change and the lure-equip reply, not when DuelStartMessage arrives.
        /// </summary>
        public void OnDuelStarted(Action onDuelStarted)
        {
            if (duelStarted)
            {
                onDuelStarted();
            }
            else
            {
                this.onDuelStarted += onDuelStarted;
            }
        }

        /// <summary>
        /// Fires immediately with the fish already chosen in initModel; otherwise queues the
        /// handler until ChosenDuelFishMessage arrives.
        /// </summary>
        public void OnFishSelected(Action<FishContentModel> onSelect)
        {
            if (initModel != null && initModel.ChoosenFish != null)
            {
                DelegateHelper.Invoke(onSelect, initModel.ChoosenFish);
            }
            else
            {
                fishSelected += onSelect;
            }
        }

        /// <summary>
        /// Every state change that should affect pinging goes through here, so the ping coroutine
        /// is restarted or stopped to match.
        /// </summary>
        private void SetInnerState(InnerState state)
        {
            innerState = state;
            UpdatePing();
        }

        public DuelInitModel InitModel
        {
            get { return initModel; }
        }

        public DuelModel Model
        {
            get { return model; }
            private set
            {
            }
        }

        /// <summary>
        /// The queue-removal and two tutorial messages are registered directly; the remaining
        /// handlers go through ResponseListener.ResponseAfterPlayerInit together with the player
        /// manager.
        /// </summary>
        public override void OnGameStarted()
        {
            Game.ConnectionManager.Register<RemovedFromQueueMessage>(OnRemovedFromQueueMessage, false);
            Game.ConnectionManager.Register<TutorialDuelStartMessage>(OnTutorialDuelStartMessage, false);
            Game.ConnectionManager.Register<TutorialDuelChooseFishMessage>(OnTutorialDuelChooseFishMessage, false);
            ResponseListener<DuelStartMessage>.ResponseAfterPlayerInit(OnDuelStarted, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<DuelStatusMessage>.ResponseAfterPlayerInit(OnDuelStatus, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ChosenDuelFishMessage>.ResponseAfterPlayerInit(OnSelectFishReply, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<SelectDuelFishMessage>.ResponseAfterPlayerInit(OnOpponentMessage, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<OpponentFoundMessage>.ResponseAfterPlayerInit(OnOpponentFound, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<EndOfDuelSeasonMessage>.ResponseAfterPlayerInit(OnEndOfDuelSeasonMessage, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<DuelFinishedMessage>.ResponseAfterPlayerInit(OnDuelFinished, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<AfterLoginDuelStatusMessage>.ResponseAfterPlayerInit(OnAfterLoginDuelStatusMessage, Game.PlayerManager, Game.ConnectionManager);
        }

        /// <summary>
        /// Stops any running loop first so two ping loops never run together, and starts a new one
        /// only outside Idle.
        /// </summary>
        private void UpdatePing()
        {
            if (pingCoroutine != null) StopCoroutine(pingCoroutine);

            var shouldPing = innerState != InnerState.Idle;

            if (shouldPing)
            {
                pingCoroutine = StartCoroutine(StartPing());
            }
        }

        /// <summary>
        /// Each pass picks an interval, waits, then sends a refresh unless the previous one is
        /// unanswered. Example with intervals 5 and 0.5: a duel in progress whose EndTimestamp
        /// minus Timer.TimeFromStart is 3 waits 0.5 seconds; during the tutorial it always waits 5.
        /// </summary>
        private System.Collections.IEnumerator StartPing()
        {
            while (true)
            {
                var timeToNext = intervalBetweenPings;
                if (Game.TutorialManager.IsInTutorial)
                {
                    // nic sie dzieje na tutorialu nie reagujemy
                } 
                else if (model == null || (model.State == DuelState.IN_PROGRESS && (model.EndTimestamp - Timer.TimeFromStart < intervalBetweenPings)))
                {
                    timeToNext = intervalBetweenPingsOnFinish;
                }

                // The interval is chosen before the wait, so a duel that enters its final seconds
                // is only noticed on the next pass.
                yield return new WaitForSeconds(timeToNext);

                // If the previous reply has not arrived, this pass sends nothing but has still
                // spent its wait.
                if (!waitingForPingResponse)
                {
                    waitingForPingResponse = true;
                    var toSend = new DuelRefreshRequest();
                    // The server is told whether the player is already matched, which is true only
                    // in DuelStarted.
                    toSend.isMatched = (innerState == InnerState.DuelStarted);
                    Game.ConnectionManager.SendDataAndRegister<DuelRefreshRequest, DuelRefreshReply>(toSend, OnPingResponse);
                }
            }
        }

        private void OnPingResponse(DuelRefreshReply reply)
        {
            waitingForPingResponse = false;
        }

        /// <summary>
        /// Matches with no preferred fishery.
        /// </summary>
        public void StartMatching(Action onFailure = null)
        {
            StartMatching(null, onFailure);
        }

        public void StartMatching(string prefferedFishery, Action onFailure = null)
        {
            StartMatching(false, prefferedFishery, onFailure);
        }
        public void StartTutorialMatching(Action onFailure = null)
        {
            StartMatching(true, null, onFailure);
        }

        /// <summary>
        /// Drops the preferred fishery when settings forbid it, and resets the three queued
        /// handlers so subscribers from an earlier duel do not fire. The throbber stays up until
        /// OnEnterToDuel hides it.
        /// </summary>
        private void StartMatching(bool tutorial, string prefferedFishery, Action onFailure)
        {
            if (!Content.DuelSettings.AllowPrefferedFishery)
            {
                prefferedFishery = null;
            }

            isTutorial = tutorial;

            onFishChooseStarted = null;
            onDuelStarted = null;
            fishSelected = null;

            onStartMatchingFailure = onFailure;

            Game.WindowManager.ShowThrobber(true);

            Game.ConnectionManager.SendDataAndRegister<EnterToDuelRequest, EnterToDuelReply>(new EnterToDuelRequest { preferredFisheryId = prefferedFishery }, OnEnterToDuel);
        }

        /// <summary>
        /// The state goes back to Idle only when OnExitDuelReply reports success.
        /// </summary>
        public void CancelMatching()
        {
            Game.ConnectionManager.SendDataAndRegister<ExitDuelRequest, ExitDuelReply>(new ExitDuelRequest(), OnExitDuelReply);
        }


        /// <summary>
        /// Sent without a reply handler; the server confirms the choice with a
        /// ChosenDuelFishMessage, handled in OnSelectFishReply.
        /// </summary>
        public void ChooseFish(string fishId, uint slotId)
        {
            Game.ConnectionManager.SendData<SelectDuelFishRequest>(new SelectDuelFishRequest { fishId = fishId, fishSlotClicked = slotId });
        }

        public void GiveUp()
        {
            Game.ConnectionManager.SendData<InstantLooseRequest>(new InstantLooseRequest());
        }

        /// <summary>
        /// Hides the throbber before any check so it is never left showing. Replies that arrive
        /// outside Idle are ignored. On failure the stored callback runs once; on success the old
        /// models are dropped and MatchingStarted starts pinging.
        /// </summary>
        private void OnEnterToDuel(EnterToDuelReply reply)
        {
            Game.WindowManager.HideThrobber();

            if (innerState != InnerState.Idle)
            {
                return;
            }

            if (!reply.result)
            {
                if (onStartMatchingFailure != null)
                {
                    onStartMatchingFailure();
                    onStartMatchingFailure = null;
                }
                return;
            }

            initModel = null;
            model = null;
            SetInnerState(InnerState.MatchingStarted);

            if (!isTutorial && onMatchStarted != null)
            {
                onMatchStarted();
            }
        }

        /// <summary>
        /// Every found opponent is confirmed automatically; the confirm reply carries nothing that
        /// is used.
        /// </summary>
        private void OnOpponentFound(OpponentFoundMessage msg)
        {
            Game.ConnectionManager.SendDataAndRegister<ConfirmDuelRequest, ConfirmDuelReply>(new ConfirmDuelRequest(), OnConfirmReply);
        }

        private void OnConfirmReply(ConfirmDuelReply reply)
        {
        }

        /// <summary>
        /// Being removed from the queue returns to Idle, which stops pinging, before onKickout is
        /// raised.
        /// </summary>
        private void OnRemovedFromQueueMessage(RemovedFromQueueMessage msg)
        {
            SetInnerState(InnerState.Idle);
            if (onKickout != null)
            {
                onKickout();
            }
        }

        /// <summary>
        /// A failed exit leaves the manager in its matching state with pings running.
        /// </summary>
        private void OnExitDuelReply(ExitDuelReply reply)
        {
            if (reply.result)
            {
                SetInnerState(InnerState.Idle);
                if (onMatchCanceled != null)
                {
                    onMatchCanceled.Invoke();
                }
            }
        }

        /// <summary>
        /// DuelStarted makes later pings report isMatched. The queued handler is copied and cleared
        /// before it is called, so each queued handler runs once, even if it subscribes again.
        /// </summary>
        private void OnOpponentMessage(SelectDuelFishMessage message)
        {
            SetInnerState(InnerState.DuelStarted);

            initModel = new DuelInitModel(message, Content);

            if (onFishChooseStarted != null)
            {
                var toCall = onFishChooseStarted;
                onFishChooseStarted = null;

                toCall();
            }
        }

        /// <summary>
        /// Relies on initModel having been built by OnOpponentMessage, the after-login handlers or
        /// the tutorial handlers; fishSelected runs once and is then cleared.
        /// </summary>
        private void OnSelectFishReply(ChosenDuelFishMessage reply)
        {
            FishContentModel picked = Content.GetFish(reply.fishId);

            initModel.Update(picked);
            if (fishSelected != null)
            {
                fishSelected(picked);
                fishSelected = null;
            }
        }

        /// <summary>
        /// Resolves each fish id to content and each fish's lure to the player's backpack copy by
        /// lure id, builds the duel model on top of initModel, then changes fishery and equips a
        /// lure before onDuelStarted handlers run.
        /// </summary>
        private void OnDuelStarted(DuelStartMessage msg)
        {
            duelStarted = true;

            var fishes = msg.fishIds.ConvertAll(fishInfo => Content.GetFish(fishInfo));
            var lures = fishes.ConvertAll(f => Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id));
            model = new DuelModel(msg,
                fishes,
                lures,
                initModel,
                Game.PlayerManager.Player.Profile,
                Content);
            model.LifeTime = msg.lifeTime;

            ChangeFisheryAndEquipInitialLure(onDuelStarted);
        }
        /// <summary>
        /// The order is fixed: EquipLure runs only from the fishery-change success callback. OnFail
        /// does nothing, so if the change fails onFinished never runs.
        /// </summary>
        public void ChangeFisheryAndEquipInitialLure(Action onFinished)
        {
            ChangeFishery(() => EquipLure(onFinished));
        }

        private void ChangeFishery(Action onFinished)
        {
            Game.FisheryManager.ChangeFisheryAndDownloadAssets(model.FisheryModel.Id, onFinished, OnFail);
        }


        /// <summary>
        /// Runs every frame. The tick sound starts once when LifeTime drops below
        /// Content.Settings.TimeToTickBeforeDuelEnd outside the win/lose screen; with a threshold
        /// of 10, a LifeTime of 9 starts it. It stops when the model is gone, the duel ends,
        /// LifeTime reaches zero or the win/lose screen appears.
        /// </summary>
        private void Update()
        {
            if (IsDuringDuel && !ticking && model != null && model.LifeTime  < Content.Settings.TimeToTickBeforeDuelEnd && !Game.GameStateMachine.HasState<GameStateMachine.ContestWinLoseState>())
            {
                ticking = true;
                Game.SoundManager.PlaySoundEffect(Enums.SoundName.PVP_END_TICKING, true);
            }

            if (ticking && (model == null || !IsDuringDuel || model.LifeTime <= 0 || Game.GameStateMachine.HasState<GameStateMachine.ContestWinLoseState>()))
            {
                ticking = false;
                Game.SoundManager.StopSoundEffect(Enums.SoundName.PVP_END_TICKING);
            }
        }

        /// <summary>
        /// Uses the first fish's lure unless there are exactly two, the first is neither available
        /// nor equipped, and the second is either. Example: first lure unavailable and unequipped,
        /// second equipped but not available, so index 1 is picked; it is not available, so the
        /// fishery's default lure is sent.
        /// </summary>
        private void EquipLure(Action onFinished)
        {
            var lures = model.FishLures;
            int pickedIndex = 0;

            if (lures.Count == 2 && !lures[0].IsAvailable && !lures[0].IsEquipped && (lures[1].IsAvailable || lures[1].IsEquipped))
            {
                pickedIndex = 1;
            }

            var toSend = new EquipLureRequest();
            toSend.lureId = lures[pickedIndex].IsAvailable ? lures[pickedIndex].Id : model.FisheryModel.DefaultLure.Id;
            // onFinished runs on any reply, whatever its contents.
            Game.ConnectionManager.SendDataAndRegister<EquipLureRequest, EquipLureReply>(toSend, (EquipLureReply reply) =>
                {
                    if (onFinished != null) onFinished.Invoke();
                });
        }


        private void OnFail()
        {
        }

        /// <summary>
        /// Requires a built model. LifeTime is copied before Update so the tick-sound check in
        /// Update sees the new value; listeners are notified last.
        /// </summary>
        private void OnDuelStatus(DuelStatusMessage msg)
        {
            model.LifeTime = msg.lifeTime;
            model.Update(Game, msg);
            model.NotifyUpdate();

            if (onDuelUpdated != null)
            {
                onDuelUpdated();
            }
        }

        /// <summary>
        /// When no model exists, an empty one is created and the reconnect state becomes AfterDuel,
        /// so IsDuringDuel stays true until NotiftyReconnectProcessed. Going Idle stops pinging,
        /// and the model is then filled with rewards, leagues, fishery and opponent.
        /// </summary>
        private void OnDuelFinished(DuelFinishedMessage msg)
        {
            if (model == null)
            {
                reconnectState = ReconnectState.AfterDuel;
                model = new DuelModel(Content);
            }

            duelStarted = false;
            SetInnerState(InnerState.Idle);
            var fishes = msg.fishIds.ConvertAll(id => Content.GetFish(id));
            var lures = fishes.ConvertAll(f => Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id));
            var fishery = Content.GetFishery(msg.fisheryId);
            var opponent = new PlayerProfileModel(msg.opponentProfile, Content);
            var oldLeague = Content.GetLeague(msg.previousLeague);
            var newLeague = Content.GetLeague(msg.finishLeague);
            model.Update(msg,
                Game.RewardManager.Create(msg.reward),
                Game.RewardManager.Create(msg.duelRewardByOrder),
                fishes,
                lures,
                opponent,
                Game.PlayerManager.Player.Profile,
                fishery,
                oldLeague,
                newLeague,
                Content);

            if (onDuelFinished != null)
            {
                onDuelFinished.Invoke();
            }
        }

        /// <summary>
        /// Among leagues that pass Check, keeps the one with the highest minimum. Example: minimums
        /// 0, 100 and 250, where 250 needs an unavailable fishery, with 300 trophies give the 100
        /// league. Returns null if none qualify; on equal minimums the first one found stays.
        /// </summary>
        public LeagueContentModel GetLeagueForThropies(int thropies)
        {
            LeagueContentModel match = null;
            foreach (var l in Content.Leagues) {
                if (Check(thropies, l)) {
                    if (match == null || match.PointsRange.Min < l.PointsRange.Min) {
                        match = l;
                    }
                }
            }
            return match;
        }

        /// <summary>
        /// A league qualifies only if its minimal fishery, when set, is available and its minimum
        /// is at or below the trophy count.
        /// </summary>
        private bool Check(int thropies, LeagueContentModel leagueModel)
        {
            if (leagueModel.MinimalFishery != null && !Game.FisheryManager.IsFisheryAvailable(leagueModel.MinimalFishery.Id))
            {
                return false;
            }

            return leagueModel.PointsRange.Min <= thropies;
        }

        /// <summary>
        /// If the caller's model already holds data for this mode, the callback runs synchronously
        /// and no request is sent. The ref parameter is never assigned, so a model created in
        /// OnRankingReply reaches the caller only through the callback.
        /// </summary>
        public void GetRanking(ref DuelRankingModel model, DuelRankDownloadModel mode, bool getPlayerData, Action<DuelRankingModel> onOk)
        {
            if (model != null && model.HasData(mode))
            {
                onOk(model);
                return;
            }
            duelRankingModel = model;
            onRankingCallback = onOk;

            SendRankingRequest(mode, getPlayerData);
        }

        private void SendRankingRequest(DuelRankDownloadModel mode, bool getPlayerData)
        {
            var toSend = new GetDuelRankingRequest();
            toSend.mode = mode.ToContentModel();
            toSend.playerData = getPlayerData;

            SendGeneralRequest<GetDuelRankingRequest, GetDuelRankingReply>(toSend, OnRankingReply);
        }

        /// <summary>
        /// The throbber is hidden in OnFriendsRankingReply. With a Facebook login the friend ids
        /// are fetched first; otherwise the request goes out with no ids.
        /// </summary>
        public void GetFriendsRanking(Action<FriendsRankingModel> onOk)
        {
            Game.WindowManager.ShowThrobber(true);
            onFriendsRankingCallback = onOk;
            if (Game.FacebookManager.IsLoggedIn)
            {
                Game.FacebookManager.GetFriends((friends) =>
                    {
                        SendFriendsRankingRequest(friends);
                    });
            }
            else
            {
                SendFriendsRankingRequest(null);                                
            }
        }

        /// <summary>
        /// A null id list leaves the request's friend list empty.
        /// </summary>
        private void SendFriendsRankingRequest(IEnumerable<String> facebookFriendUserIds)
        {
            var toSend = new GetDuelFriendsRankingRequest();
            if (facebookFriendUserIds != null)
            {
                toSend.facebookFriendUserIds.AddRange(facebookFriendUserIds);
            }
            SendGeneralRequest<GetDuelFriendsRankingRequest, GetDuelFriendsRankingReply>(toSend, OnFriendsRankingReply);
        }


        /// <summary>
        /// The callback is cleared before it is called, so a callback that starts another ranking
        /// request keeps its new callback.
        /// </summary>
        private void OnRankingReply(GetDuelRankingReply reply)
        {
            if (duelRankingModel == null)
            {
                duelRankingModel = new DuelRankingModel();
            }
            duelRankingModel.Update(reply, Game.PlayerManager.Player.Profile, Content);
            OnGeneralReply<GetDuelRankingReply>();

            var callback = onRankingCallback;
            onRankingCallback = null;
            callback(duelRankingModel);
        }

        /// <summary>
        /// A fresh model is built on every reply rather than cached; the throbber is hidden only
        /// after the callback returns.
        /// </summary>
        private void OnFriendsRankingReply(GetDuelFriendsRankingReply reply)
        {
            var model = new FriendsRankingModel();
            model.Update(reply, Game.PlayerManager.Player.Profile, Content);
            OnGeneralReply<GetDuelFriendsRankingReply>();

            var callback = onFriendsRankingCallback;
            onFriendsRankingCallback = null;
            callback(model);

            Game.WindowManager.HideThrobber();
        }

        public void OpenTimedBooster(int index)
        {
            boosterToOpenIndex = index;

            var toSend = new StartOpenTimedBoosterRequest();
            toSend.index = boosterToOpenIndex;

            SendGeneralRequest<StartOpenTimedBoosterRequest, StartOpenTimedBoosterReply>(toSend, OnStartOpenTimeBoosterReply);
        }

        /// <summary>
        /// On success the stored slot is marked as opening, using its content's unlock time; on
        /// failure nothing local changes.
        /// </summary>
        private void OnStartOpenTimeBoosterReply(StartOpenTimedBoosterReply reply)
        {
            OnGeneralReply<StartOpenTimedBoosterReply>(reply.result);
            if (reply.result)
            {
                var booster = Game.PlayerManager.Player.TimedBoosters.Boosters[boosterToOpenIndex];
                Game.PlayerManager.Player.TimedBoosters.UpdateOnStartOpeningBooster(boosterToOpenIndex, booster.Content.UnlockTime);
            }
        }
    
        /// <summary>
        /// onFinish receives a reward built from the reply whatever its result flag.
        /// </summary>
        public void ClaimTimeBooster(int index, Action<ClaimableRewardModel> onFinish)
        {
            SendGeneralRequest<ClaimOpenedTimedBoosterRequest, ClaimOpenedTimedBoosterReply>(new ClaimOpenedTimedBoosterRequest { index = index }, (ClaimOpenedTimedBoosterReply reply) =>
                {
                    OnGeneralReply<ClaimOpenedTimedBoosterReply>(reply.result);
                    DelegateHelper.Invoke(onFinish, Game.RewardManager.Create(reply.reward));
                });
        }
        /// <summary>
        /// Uses the index of the booster currently opening, so one must exist.
        /// </summary>
        public void ClaimTimeBooster(Action<ClaimableRewardModel> onFinish)
        {
            ClaimTimeBooster(Game.PlayerManager.Player.TimedBoosters.OpeningBooster.Index, onFinish);
        }

        public ReconnectState Reconnect
        {
            get
            {
                return reconnectState;
            }
        }

        /// <summary>
        /// Resets the reconnect state so IsDuringDuel can become false again.
        /// </summary>
        public void NotiftyReconnectProcessed()
        {
            reconnectState = ReconnectState.None;
        }

        /// <summary>
        /// Clear drops stale duel data first; each handled status then calls
        /// SetInnerState(DuelStarted), which starts pinging. Other statuses leave the cleared
        /// state, and Clear does not touch reconnectState.
        /// </summary>
        private void OnAfterLoginDuelStatusMessage(AfterLoginDuelStatusMessage msg)
        {
            Clear();
            switch (msg.status)
            {
                case AfterLoginDuelStatusMessage.Status.STATUS_OPPONENT_IN_DUEL:
                    OnAfterLoginDuelStatusMessageWaitingForOpponent(msg);
                    break;
                case AfterLoginDuelStatusMessage.Status.STATUS_CHOOSE_A_FISH:
                    OnAfterLoginDuelStatusMessageSelectFish(msg);
                    break;
                case AfterLoginDuelStatusMessage.Status.STATUS_IN_DUEL:
                    OnAfterLoginDuelStatusMessageInDuel(msg);
                    break;
            }
        }

        /// <summary>
        /// Only the pre-duel model is rebuilt, since the player has already chosen a fish and is
        /// waiting for the opponent.
        /// </summary>
        private void OnAfterLoginDuelStatusMessageWaitingForOpponent(AfterLoginDuelStatusMessage msg)
        {
            SetInnerState(InnerState.DuelStarted);
            initModel = new DuelInitModel(msg, Content);
            reconnectState = ReconnectState.WaitingForOpponentChooseFish;
        }

        private void OnAfterLoginDuelStatusMessageSelectFish(AfterLoginDuelStatusMessage msg)
        {
            SetInnerState(InnerState.DuelStarted);
            initModel = new DuelInitModel(msg, Content);
            reconnectState = ReconnectState.ChoosingFish;
        }

        /// <summary>
        /// Builds the full duel model from the in-duel info; duelStarted stays false after Clear.
        /// </summary>
        private void OnAfterLoginDuelStatusMessageInDuel(AfterLoginDuelStatusMessage msg)
        {
            SetInnerState(InnerState.DuelStarted);
            var fishes = msg.inDuelInfo.fishInDuelIds.ConvertAll(id => Content.GetFish(id));
            var lures = fishes.ConvertAll(f => Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id));
            var fishery = Content.GetFishery(msg.fisheryId);
            var opponent = new PlayerProfileModel(msg.opponentProfile, Content);
            model = new DuelModel(msg, fishery, fishes, lures, opponent, Game.PlayerManager.Player.Profile, Content);
            reconnectState = ReconnectState.InDuel;
        }

        private void OnEndOfDuelSeasonMessage(EndOfDuelSeasonMessage msg)
        {
            if (endOfDuelSeasonMessageReceived != null)
            {
                endOfDuelSeasonMessageReceived(new EndOfDuelSeasonModel(msg));
            }
        }

        /// <summary>
        /// Builds the pre-duel and duel models together and goes straight to equipping a lure, with
        /// no fishery change; onTutorialEnterToDuel runs after the equip reply.
        /// </summary>
        private void OnTutorialDuelStartMessage(TutorialDuelStartMessage msg)
        {
            SetInnerState(InnerState.DuelStarted);

            initModel = new DuelInitModel(msg, Content);

            var fishes = msg.inDuelInfo.fishInDuelIds.ConvertAll(f => Content.GetFish(f));
            var lures = fishes.ConvertAll(f => Game.PlayerManager.Player.Backpack.GetLure(f.Lure.Id));
            model = new DuelModel(msg, Content, Game.PlayerManager.Player.Profile, fishes, lures);

            EquipLure(onTutorialEnterToDuel);
        }

        /// <summary>
        /// Unlike the start message, this raises onTutorialEnterToDuel directly, without equipping
        /// a lure.
        /// </summary>
        private void OnTutorialDuelChooseFishMessage(TutorialDuelChooseFishMessage msg)
        {
            SetInnerState(InnerState.DuelStarted);
            initModel = new DuelInitModel(msg, Content);
            if (onTutorialEnterToDuel != null)
            {
                onTutorialEnterToDuel();
            }
        }

        /// <summary>
        /// Assigns innerState directly rather than through SetInnerState; reconnectState is left as
        /// it is.
        /// </summary>
        private void Clear()
        {
            duelStarted = false;

            initModel = null;
            model = null;
            innerState = DuelsManager.InnerState.Idle;
            waitingForPingResponse = false;
        }

        /// <summary>
        /// The counter starts at 1 until the ranking has been visited, and at 0 afterwards.
        /// </summary>
        public AmountNotification RankingNotification
        {
            get
            {
                CreateRankingCounterIfNull();
                return rankingCounter;
            }
        }

        private void CreateRankingCounterIfNull()
        {
            if (rankingCounter == null)
            {
                rankingCounter = new SimpleAmountNotification(WasRankingVisited ? 0 : 1);
            }
        }

        public bool WasRankingVisited
        {
            get
            {
                return PlayerPrefs.HasKey(RANKING_NOTIFICATION_KEY);
            }
        }

        /// <summary>
        /// Saves PlayerPrefs immediately so the visit survives a restart, and creates the counter
        /// if needed before zeroing it.
        /// </summary>
        public void NotifyRankingVisited()
        {
            PlayerPrefs.SetInt(RANKING_NOTIFICATION_KEY, 1);
            PlayerPrefs.Save();

            CreateRankingCounterIfNull();

            rankingCounter.Value = 0;
        }

        /// <summary>
        /// Resets the started flag and stops pinging without raising any event or dropping the
        /// models.
        /// </summary>
        public void SilentCloseDuel()
        {
            duelStarted = false;
            SetInnerState(InnerState.Idle);
        }

        /// <summary>
        /// Requires a model; the local model records the chat immediately, without waiting for the
        /// server's reply.
        /// </summary>
        public void SendChat(string id)
        {
            if (model.CanChatBeSend) {
                var toSend = new SendDuelChatRequest();
                toSend.id = id;
                SendGeneralRequest<SendDuelChatRequest, SendDuelChatReply>(toSend, OnSendChatReply);
                model.NotifyPlayerChat(id);
            }
        }

        private void OnSendChatReply(SendDuelChatReply reply)
        {
            OnGeneralReply<SendDuelChatReply>(reply.result);
        }

        /// <summary>
        /// Idle means no pinging; both other states ping, and only DuelStarted reports isMatched.
        /// </summary>
        private enum InnerState
        {
            Idle,
            MatchingStarted,
            DuelStarted,
        }

        /// <summary>
        /// Any value other than None makes IsDuringDuel true.
        /// </summary>
        public enum ReconnectState 
        {
            None,
            ChoosingFish,
            WaitingForOpponentChooseFish,
            InDuel,
            AfterDuel
        }
    }
}
