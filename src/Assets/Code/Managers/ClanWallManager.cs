/*
 * Keeps the client's copy of the player's own clan and its wall in step with the server, and
 * exposes the clan actions the UI calls. OnGameStarted registers handlers for clan messages from
 * the server, and InitCounters builds the application and unread-wall counters once profile data
 * arrives. Requests go out through SendGeneralRequest or the connection manager, and their replies
 * land in handlers that update myClanModel or wallModel and then run a caller's callback held in
 * one field. Refresh chains clan info, wall and applications, and a timer tied to the clan chest
 * state also runs it. myClanModel is null whenever the player has no clan.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Dallato;
using ClanRole = Assets.Code.Model.ClanRole;
using ClanChestStatus = Assets.Code.Model.ClanChestStatus;

namespace Assets.Code.Managers
{
    public class ClanWallManager : AbstractRequestGameManager
    {
        private const String TAG = "ClanWallManager";
        /// <summary>
        /// Entry number sent by LikeEntry; nothing in this class writes it.
        /// </summary>
        public long entryNo;

        /// <summary>
        /// Null while the player has no clan. Create, join and refresh replace it, and
        /// RefreshMyClanModel sets it to null when the profile or server reports no clan.
        /// </summary>
        private ClanModel myClanModel;
        /// <summary>
        /// Built once and never reassigned; it is cleared and updated in place, so the unread
        /// counter built on it in InitCounters keeps pointing at the live wall.
        /// </summary>
        private ClanWallModel wallModel = new ClanWallModel();
        /// <summary>
        /// These counters stay null unless clans are enabled when profile data arrives in
        /// InitCounters.
        /// </summary>
        private ApplicationCounter waitingApplicationCounter;
        private SimpleAmountNotification unreadWallMessageCounter;

        public ClanWallModel WallModel { get { return wallModel; } }

        public ClanModel MyClanModel { get { return myClanModel; } }

        public Boolean IsInClan { get { return MyClanModel != null; } }

        /// <summary>
        /// Raised on join and on kick-out. Whether it has subscribers decides how a kick-out is
        /// shown; see NotifyStateChanged.
        /// </summary>
        public event Action stateChanged;

        public AmountNotification WaitingApplicationCounter { get { return waitingApplicationCounter; } }

        public AmountNotification UnreadWallMessageCounter { get { return unreadWallMessageCounter; } }

        public event Action<RemovedFromClanMessage> removedFromClanWhenOutsideClanState;

        /// <summary>
        /// Each ResponseAfterPlayerInit call binds one incoming message type to its handler.
        /// Counter setup waits for initData because it needs the profile reply.
        /// </summary>
        public override void OnGameStarted()
        {
            base.OnGameStarted();
            
            ResponseListener<ClanLuresRequestsUpdatesInfo>.ResponseAfterPlayerInit(ClanLuresRequestsUpdatesInfo, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<ClanWallUpdateMessage>.ResponseAfterPlayerInit(OnGetClanWallReply, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<ClanInfoChangedMessage>.ResponseAfterPlayerInit(OnClanInfoChangedMessage, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<AddedToClanMessage>.ResponseAfterPlayerInit(OnAddedToClan, Game.PlayerManager, Game.ConnectionManager);
			ResponseListener<KickedOutFromClanMessage>.ResponseAfterPlayerInit(OnRemovedFromClan, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ClanApplicationMessage>.ResponseAfterPlayerInit(OnClanApplicationArrived, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ClanChestInfo>.ResponseAfterPlayerInit(OnClanChestInfo, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ClanDonationGrantedMessage>.ResponseAfterPlayerInit(OnClanDonationGrantedMessage, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<ClanWallEntryLikedMessage>.ResponseAfterPlayerInit(OnClanWallEntryLikedMessage, Game.PlayerManager, Game.ConnectionManager);
            Game.PlayerManager.initData += InitCounters;
        }

        /// <summary>
        /// Runs when profile data arrives. It creates both counters only if clans are enabled, and
        /// seeds them from the reply's notification info when that info is present, otherwise
        /// leaving the application count at 0.
        /// </summary>
        private void InitCounters(MyProfileReply reply)
        {
            if (Content.Settings.ClansEnabled)
            {
                waitingApplicationCounter = new ApplicationCounter(0);
                unreadWallMessageCounter = new UnreadClanWallMessageCounter(wallModel);

                ClanNotificationInfo ntfInfo = reply.clanNotificationInfo;
                if (ntfInfo != null)
                {
                    // Clamps the server counts to fit an Int32. A count of 3000000000 becomes
                    // 2147483647, and a count of 5 stays 5.
                    waitingApplicationCounter.Value = ntfInfo.waitingApplicationCount > Int32.MaxValue ? Int32.MaxValue : (Int32)ntfInfo.waitingApplicationCount;
                    unreadWallMessageCounter.Value = ntfInfo.unreadWallMessageCount > Int32.MaxValue ? Int32.MaxValue : (Int32)ntfInfo.unreadWallMessageCount;
                }
            }
        }

        public event Action<ClanDonationsFinishedMessage> donationFinished;

        void OnClanChestInfo(ClanChestInfo obj)
        {
            if (MyClanModel != null)
            {
                MyClanModel.Update(obj);
                UpdateRefreshTask();
            }
        }

        /// <summary>
        /// Id of the pending chest refresh task. UNINITIALIZED_TASK_ID means no task is scheduled.
        /// </summary>
        int refreshTask = Timer.UNINITIALIZED_TASK_ID;

        /// <summary>
        /// Cancels any pending chest refresh first, so at most one is ever queued. It schedules a
        /// new one only while the player has a clan whose chest is enabled, and when the task fires
        /// it runs a full Refresh.
        /// </summary>
        private void UpdateRefreshTask()
        {
            if (refreshTask != Timer.UNINITIALIZED_TASK_ID)
            {
                Timer.RemoveTask(refreshTask);
                refreshTask = Timer.UNINITIALIZED_TASK_ID;
            }
            if (MyClanModel != null && MyClanModel.Chest.IsEnabled)
            {
                // The delay is the time to the chest's end while it is Active, and the time to its
                // next start in any other status.
                refreshTask = Timer.AddTask(() =>
                {
                    Refresh(null);
                }, MyClanModel.Chest.Status == ClanChestStatus.Active ? MyClanModel.Chest.EndTime.TimeToEnd : MyClanModel.Chest.NextTime.TimeToEnd, false);
            }
        }

        void OnMessage(AddedToClanMessage obj)
        {
        }

        void OnMessage(KickedOutFromClanMessage obj)
        {
        }

        /// <summary>
        /// Returns true only if stateChanged had subscribers and was raised. OnRemovedFromClan uses
        /// this result to choose how to report a kick-out.
        /// </summary>
        Boolean NotifyStateChanged()
        {
            if (stateChanged != null)
            {
                stateChanged();
                return true;
            }
            return false;
        }

        void ClanLuresRequestsUpdatesInfo(ClanLuresRequestsUpdatesInfo info)
        {
            wallModel.Update(info);
        }

        void OnClanInfoChangedMessage(ClanInfoChangedMessage msg)
        {
            if (MyClanModel != null)
            {
                MyClanModel.Update(msg.info, Content);
            }
            // Runs even when myClanModel is null; in that case it just cancels any pending chest
            // refresh.
            UpdateRefreshTask();
        }

        void OnAddedToClan(AddedToClanMessage clanId)
        {
            NotifyStateChanged();
        }

        /// <summary>
        /// A kick-out is shown in one of two ways. If stateChanged has listeners, a
        /// ClanPlayerRemovedWindowState is pushed. Otherwise removedFromClanWhenOutsideClanState is
        /// raised, and nothing happens if that event has no subscribers either.
        /// </summary>
        void OnRemovedFromClan(KickedOutFromClanMessage msg)
        {
            // The clan name is read before NotifyClanKickOut updates the player, so both paths get
            // the name as it stood before the kick-out.
            String clanName = Game.PlayerManager.Player.Profile.ClanName;
            Game.PlayerManager.Player.NotifyClanKickOut();
            if (!NotifyStateChanged())
            {
                if (removedFromClanWhenOutsideClanState != null)
                {
                    removedFromClanWhenOutsideClanState(new RemovedFromClanMessage(clanName));
                }
            }
            else
            {
                Game.GameStateMachine.AddState<ClanPlayerRemovedWindowState>().Setup(clanName);
            }
        }

        /// <summary>
        /// With a loaded clan model the application is added to it. Without one, only the waiting
        /// counter goes up by one.
        /// </summary>
        void OnClanApplicationArrived(ClanApplicationMessage msg)
        {
            if (myClanModel != null)
            {
                myClanModel.AddApplication(new ClanApplicationModel(msg.info, Content));
            }
            else
            {
                waitingApplicationCounter.Value++;
            }
        }

        /// <summary>
        /// Checks the player's resources against the clan create price first. Only the success path
        /// sends the create request, and it passes the price model it receives on to
        /// RequestCreateClan.
        /// </summary>
        public void CreateClan(CreateClanModel model, Action<ClanModel> onFinsish)
        {
            Game.ShopManager.CheckResources(Content.ClanSettings.CreatePrice,
                (SinglePriceContentModel price) =>
                {
                    RequestCreateClan(model, price, null, null, onFinsish);
                },
                OnFail,
                ShopEnterModel.FromResourceDeficiency.ToCreateClan);
        }

        private void OnFail()
        {
        }

        /// <summary>
        /// The onOk and okFailed parameters are not used here; only onFinish is stored, and
        /// OnCreateClanReply delivers it.
        /// </summary>
        void RequestCreateClan(CreateClanModel model, SinglePriceContentModel price, Action onOk, Action okFailed, Action<ClanModel> onFinish)
        {
            // This is a single slot: a second create before the reply replaces the first callback.
            onClanCreated = onFinish;
            SendGeneralRequest<CreateClanRequest, CreateClanReply>(
                new CreateClanRequest
                    {
                        badge = model.Avatar.Id,
                        description = model.Description,
                        location = model.Country.Id,
                        name = model.Name,
                        priceId = price.Id,
                        requiredTrophiesAmount = model.RequiredThropies,
                        type = model.ClanType,
                    },
                    OnCreateClanReply);
        }

        Action<ClanModel> onClanCreated;

        /// <summary>
        /// Builds a fresh own-clan model from the reply's playerClanInfo, links the application
        /// counter to it, and then hands it to the stored callback.
        /// </summary>
        void OnCreateClanReply(CreateClanReply reply)
        {
            OnGeneralReply<CreateClanReply>(reply.status == CreateClanReply.Status.OK);
            myClanModel = new ClanModel(Game.PlayerManager.Player.Profile, Content);
            myClanModel.Update(reply.playerClanInfo, Content);
            waitingApplicationCounter.SetClanModel(myClanModel);
            if (onClanCreated != null)
            {
                // The slot is cleared before the call, so a callback that starts another create
                // can store its own callback without having it wiped afterwards.
                var a = onClanCreated;
                onClanCreated = null;
                a(myClanModel);
            }
        }
        
        /// <summary>
        /// Completion callback for RefreshWallModel. OnGetClanWallReply runs it once and then
        /// clears it.
        /// </summary>
        Action onRefreshWall;

        /// <summary>
        /// Runs three steps in order, each started from the previous one's completion: clan info,
        /// then wall, then applications. Each step can finish at once without a request, so
        /// onFinish always comes back through RefreshApplications.
        /// </summary>
        public void Refresh(Action onFinish)
        {
            RefreshMyClanModel(() =>
            {
                RefreshWallModel(() =>
                {
                    RefreshApplications(onFinish);
                });
            });
        }

        /// <summary>
        /// Uses the profile's clan flag to decide whether to ask at all. If the player has no clan,
        /// the model is dropped and onFinish runs straight away.
        /// </summary>
        private void RefreshMyClanModel(Action onFinish)
        {
            if (!Game.PlayerManager.Player.Profile.IsInClan)
            {
                myClanModel = null;
                waitingApplicationCounter.SetClanModel(myClanModel);
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }
            Game.ConnectionManager.SendDataAndRegister<GetMyClanInfoRequest, GetMyClanInfoReply>(new GetMyClanInfoRequest(),
            reply =>
            {
                // A reply with no info means the player is no longer in a clan, so the model is
                // dropped. Otherwise the existing instance is updated in place, and a new one is
                // created only if none existed.
                if (reply.info != null)
                {
                    if (myClanModel == null)
                    {
                        myClanModel = new ClanModel(Game.PlayerManager.Player.Profile, Content);
                        waitingApplicationCounter.SetClanModel(myClanModel);
                    }
                    myClanModel.Update(reply, Content);
                }
                else
                {
                    myClanModel = null;
                    waitingApplicationCounter.SetClanModel(myClanModel);
                }
                // The chest timer is rescheduled after every refresh, because the chest state may
                // have changed.
                UpdateRefreshTask();
                if (onFinish != null)
                {
                    onFinish();
                }
            });
        }

        void RefreshApplications(Action onFinish)
        {
            // Plain members and players with no clan skip the request. Only higher roles fetch the
            // application list.
            if (myClanModel == null || myClanModel.Me.Role == ClanRole.Member)
            {
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }
            SendGeneralRequest<GetClanApplicationsRequest, GetClanApplicationsReply>(new GetClanApplicationsRequest(), reply =>
            {
                // OnGeneralReply and onFinish run for any status, but the model is updated only on
                // OK.
                if (reply.status == GetClanApplicationsReply.Status.OK)
                {
                    myClanModel.Update(reply, Content);
                }
                OnGeneralReply<GetClanApplicationsReply>(true);
                if (onFinish != null)
                {
                    onFinish();
                }
            });
        }

        private void RefreshWallModel(Action onFinish)
        {
            // Skips the request if the player has no clan, or if the wall already holds its full
            // history. The wall is cleared only in the no-clan case.
            if (!Game.PlayerManager.Player.Profile.IsInClan || wallModel.HasFullHistory)
            {
                if (!Game.PlayerManager.Player.Profile.IsInClan)
                {
                    wallModel.Clear();
                }
                if (onFinish != null)
                {
                    onFinish();
                }
                return;
            }
            // The wall request is sent without a reply registration. Completion arrives through
            // the ClanWallUpdateMessage handler, which reads this stored callback.
            onRefreshWall = onFinish;
            Game.ConnectionManager.SendData(new GetClanWallRequest());
        }

        /// <summary>
        /// Also handles wall updates the server pushes on its own. In that case onRefreshWall is
        /// normally null, and the update simply lands in wallModel and the clan model.
        /// </summary>
        void OnGetClanWallReply(ClanWallUpdateMessage reply)
        {
            wallModel.Update(reply, Game.PlayerManager.Player.Backpack.Lures, Content);
            if (myClanModel != null)
            {
                myClanModel.Update(wallModel);
            }
            if (onRefreshWall != null)
            {
                var a = onRefreshWall;
                onRefreshWall = null;
                a();
            }
        }

        Action<ClanDonationReplyModel> onDonation;

        /// <summary>
        /// Only one donation callback is held; a second call before the reply replaces the first.
        /// </summary>
        public void Donate(long requestId, Action<ClanDonationReplyModel> onOk)
        {
            onDonation = onOk;
            SendGeneralRequest<SendClanDonationRequest, SendClanDonationReply>(new SendClanDonationRequest { requestId = requestId }, OnSendClanDonationReply);
        }

        Action<ClanModel> onGetClanInfo;

        /// <summary>
        /// Only one pending callback is held; a second call before the reply replaces the first.
        /// </summary>
        public void GetClanInfo(long id, Action<ClanModel> onFinish)
        {
            onGetClanInfo = onFinish;
            SendGeneralRequest<DetailedClanInfoRequest, DetailedClanInfoReply>(new DetailedClanInfoRequest { clanId = id }, OnDetailedClanInfoReply);
        }

        Action<ApplyToClanResult> onApplyToClan;

        /// <summary>
        /// The application is sent with an empty message. The reply may join the player at once
        /// (JOINED); see OnApplyToClanReply.
        /// </summary>
        public void ApplyToClan(long id, Action<ApplyToClanResult> onFinish)
        {
            onApplyToClan = onFinish;
            SendGeneralRequest<ApplyToClanRequest, ApplyToClanReply>(
                new ApplyToClanRequest { clanId = id, message = String.Empty }, OnApplyToClanReply);
        }

        void OnApplyToClanReply(ApplyToClanReply reply)
        {
            OnGeneralReply<ApplyToClanReply>(true);
            // A JOINED status builds the own-clan model from the reply. For every status, the
            // status is converted with ToContentModel before it reaches the caller.
            if (reply.status == ApplyToClanReply.Status.JOINED)
            {
                myClanModel = new ClanModel(Game.PlayerManager.Player.Profile, Content);
                myClanModel.Update(reply.info, Content);
                waitingApplicationCounter.SetClanModel(myClanModel);
            }
            if (onApplyToClan != null)
            {
                var a = onApplyToClan;
                onApplyToClan = null;
                a(reply.status.ToContentModel());
            }
        }

        void OnDetailedClanInfoReply(DetailedClanInfoReply reply)
        {
            OnGeneralReply<DetailedClanInfoReply>(true);
            ClanModel model;
            // If the requested clan is the player's own, the shared myClanModel is updated in
            // place, so other holders of it see the new data. Any other clan gets a separate new
            // model.
            if (myClanModel != null && reply.info.overallInfo.id == myClanModel.Id)
            {
                model = myClanModel;
            }
            else
            {
                model = new ClanModel(Game.PlayerManager.Player.Profile, Content);
            }
            model.Update(reply.info, Content);
            if (onGetClanInfo != null)
            {
                var a = onGetClanInfo;
                onGetClanInfo = null;
                a(model);
            }
        }

        /// <summary>
        /// The slot is cleared before the callback runs. The result wraps the reply together with a
        /// reward model made by RewardManager.
        /// </summary>
        void OnSendClanDonationReply(SendClanDonationReply reply)
        {
            OnGeneralReply<SendClanDonationReply>(reply.result);
            var a = onDonation;
            onDonation = null;
            if (a != null)
            {
                a(new ClanDonationReplyModel(reply, Game.RewardManager.Create(reply.reward)));
            }
        }

        public void RequestDonation(String lureId)
        {
            SendGeneralRequest<CreateClanLureAskRequest, CreateClanLureAskReply>(new CreateClanLureAskRequest { lureId = lureId }, OnRequestDonationReply);
        }

        /// <summary>
        /// On success with a loaded clan, the new request is stored on the model and a local
        /// reminder notification is scheduled.
        /// </summary>
        void OnRequestDonationReply(CreateClanLureAskReply reply)
        {
            OnGeneralReply<CreateClanLureAskReply>(reply.result);
            if (reply.result && MyClanModel != null)
            {
                MyClanModel.Update(reply.requestInfo);
                Game.NativeManager.LocalNotification.ScheduleRequestDonationReminder();
            }
        }

        /// <summary>
        /// On Ok, clan info is applied if present, and then the handled application id and the
        /// reply's list go to the model.
        /// </summary>
        public void ConsiderApplication(Int32 id, Boolean accept)
        {
            SendGeneralRequest<ConsiderApplicationRequest, ConsiderApplicationReply>(new ConsiderApplicationRequest { id = id, accepted = accept }, reply =>
            {
                OnGeneralReply<ConsiderApplicationReply>(true);
                if (reply.status == ConsiderApplicationReply.Status.Ok)
                {
                    if (reply.info != null)
                    {
                        myClanModel.Update(reply.info, Content);
                    }
                    myClanModel.OnApplicationsConsidern(id, reply.applications, Content);
                }
            });
        }

        private void OnClanDonationInfo(ClanDonationsInfo donationGrantedMessage)
        {
            wallModel.Update(donationGrantedMessage, Game.PlayerManager.Player.Backpack.Lures, Content);
        }

        void OnClanAnnouncement(ClanAnnouncement anouncement)
        {
            OnClanAnnouncement(anouncement, Content);
        }

        /// <summary>
        /// The overload with a content parameter lets the announcement be applied with a content
        /// model passed in; the single-argument form uses the manager's current Content.
        /// </summary>
        private void OnClanAnnouncement(ClanAnnouncement anouncement, ContentModel content)
        {
            wallModel.Update(anouncement, content);
        }

        private void OnClanDonationInfoUpdate(ClanDonationsInfoUpdateMessage info)
        {
            OnClanDonationInfo(info.clanDonationsInfo);
        }

        private void OnClanChatInfo(ClanChatInfo info)
        {
            wallModel.Update(info, Content);
        }

        public void SendChatMessage(String message)
        {
            SendGeneralRequest<SendClanChatRequest, SendClanChatReply>(
                new SendClanChatRequest { chat = message }, OnSendChatReply);
        }

        /// <summary>
        /// The chat cooldown from the reply is applied whatever the result flag says.
        /// </summary>
        void OnSendChatReply(SendClanChatReply reply)
        {
            OnGeneralReply<SendClanChatReply>(reply.result);
            wallModel.BlockChatForTime(reply.nextOneAvailableIn);
        }

        /// <summary>
        /// Name is always sent. Country, player count and trophy filters are added only for an
        /// advanced search, and the location is left unset when the chosen country is "any".
        /// </summary>
        public void Search(SearchClanRequestModel model, Action<IEnumerable<ClanModel>> onFinish)
        {
            var request = new SearchForClanRequest();
            request.name = model.Name;
            if (model.AdvancedSearch)
            {
                if (!model.Country.IsAnyCountry)
                {
                    request.location = model.Country.Id;
                }
                request.minNumberOfPlayers = model.MinNumberOfPlayers;
                request.maxNumberOfPlayers = model.MaxNumberOfPlayers;
                request.minClanTrophies = model.MinThropies;
            }
            // This is a single slot, so overlapping searches deliver only to the latest caller.
            onSearchFinished = onFinish;
            SendGeneralRequest<SearchForClanRequest, SearchForClanReply>(request, OnSearchReply);
        }

        public void GetInitClanListForPlayerRequest(Action<IEnumerable<ClanModel>> onFinish)
        {
            SendGeneralRequest<GetInitClanListForPlayerRequest, GetInitClanListForPlayerReply>(new GetInitClanListForPlayerRequest(), reply =>
            {
                OnGeneralReply<GetInitClanListForPlayerReply>(true);
                // Select is deferred, so each enumeration by the caller builds new ClanModel
                // instances from the reply.
                onFinish( reply.clans.Select(r=> new ClanModel(r, Content, Game.PlayerManager.Player.Profile)));
            });

        }

        Action<IEnumerable<ClanModel>> onSearchFinished;


        /// <summary>
        /// Results are mapped lazily, the same way as in GetInitClanListForPlayerRequest.
        /// </summary>
        void OnSearchReply(SearchForClanReply reply)
        {
            OnGeneralReply<SearchForClanReply>(true);
            if (onSearchFinished != null)
            {
                var a = onSearchFinished;
                onSearchFinished = null;
                a(reply.clans.Select(r => new ClanModel(r, Content, Game.PlayerManager.Player.Profile)));
            }
        }

        /// <summary>
        /// The edit is sent with the UI type cast to the protocol ClanType. onFinish runs only when
        /// the reply carries clan info, which is then applied to myClanModel.
        /// </summary>
        public void EditClan(EditClanRequestModel model, Action onFinish)
        {
            SendGeneralRequest<EditClanRequest, EditClanReply>(new EditClanRequest
                {
                    badge = model.Avatar.Id,
                    location = model.Country.Id,
                    description = model.Description,
                    type = (Model.Proto.ClanType)model.Type,
                    requiredTrophiesAmount = model.RequiredTrophies
                },
                reply =>
                {
                    OnGeneralReply<EditClanReply>(true);
                    if (reply.info != null)
                    {
                        myClanModel.Update(reply.info, Content);
                        if (onFinish != null)
                        {
                            onFinish();
                        }
                    }
                });
        }

        /// <summary>
        /// On OK, the wall is cleared and clan notifications are cancelled. myClanModel is left as
        /// it is here; RefreshMyClanModel drops it once the profile reports no clan.
        /// </summary>
        public void LeaveClan(Action onFinish)
        {
            SendGeneralRequest<LeaveClanRequest, LeaveClanReply>(new LeaveClanRequest(), reply =>
                {
                    OnGeneralReply<LeaveClanReply>(true);
                    if (reply.status == LeaveClanReply.Status.OK)
                    {
                        wallModel.Clear();
                        Game.NativeManager.LocalNotification.CancelClanNotifications();
                        if (onFinish != null)
                        {
                            onFinish();
                        }
                    }
                });
        }

        /// <summary>
        /// The model role is cast to the protocol ClanRole. Clan info is applied only if the reply
        /// has some.
        /// </summary>
        public void ChangeRole(String id, ClanRole newRole)
        {
            SendGeneralRequest<ChangeClanMemberRoleRequest, ChangeClanMemberRoleReply>(new ChangeClanMemberRoleRequest { id = id, newRole = (Model.Proto.ClanRole)newRole }, reply =>
            {
                OnGeneralReply<ChangeClanMemberRoleReply>(true);
                if (reply.info != null)
                {
                    myClanModel.Update(reply.info, Content);
                }
            });
        }

        /// <summary>
        /// Sends a kick for the given member id, and applies the returned clan info when present.
        /// </summary>
        public void Discard(String id)
        {
            SendGeneralRequest<KickClanMemberRequest, KickClanMemberReply>(new KickClanMemberRequest { id = id }, reply =>
            {
                OnGeneralReply<KickClanMemberReply>(true);
                if (reply.info != null)
                {
                    myClanModel.Update(reply.info, Content);
                }
            });
        }

        /// <summary>
        /// onOk gets a reward model only for an OK status. Other statuses run only OnGeneralReply.
        /// </summary>
        public void OpenChest(Action<Model.ClaimableRewards.ClaimableRewardModel> onOk)
        {
            SendGeneralRequest<OpenClanChestRequest, OpenClanChestReply>(new OpenClanChestRequest(), reply =>
            {
                OnGeneralReply<OpenClanChestReply>(true);
                if (reply.status == OpenClanChestReply.Status.OK)
                {
                    if (onOk != null)
                    {
                        onOk(Game.RewardManager.Create(reply.reward));
                    }
                }
            });
        }


        public void LikeWallMessage(long messageId)
        {
            SendGeneralRequest<ClanWallEntryLikeRequest, ClanWallEntryLikeReply>(new ClanWallEntryLikeRequest { entryNumber = messageId }, reply =>
            {
                OnGeneralReply<ClanWallEntryLikeReply>(true);
            });
        }

        [StubEditorMethod]
        public void LikeEntry()
        {
            // Likes the entry number held in entryNo through a direct connection-manager call, and
            // ignores the reply.
            Game.ConnectionManager.SendDataAndRegister<ClanWallEntryLikeRequest, ClanWallEntryLikeReply>(new ClanWallEntryLikeRequest { entryNumber = entryNo },  reply =>  {});
        }


        /// <summary>
        /// Marks every wall message as seen by setting the last-seen order to the highest order on
        /// the wall.
        /// </summary>
        internal void ClanWallMessagesRead()
        {
            long lastOrder = wallModel.MaxOrder;
            wallModel.SetLastSeen(lastOrder);
        }

        void OnClanDonationGrantedMessage(ClanDonationGrantedMessage msg)
        {
            if (donationFinished != null)
            {
                donationFinished(new ClanDonationsFinishedMessage(msg, Game.PlayerManager.Player.Backpack.Lures));
            }
        }

        /// <summary>
        /// Finds the wall message whose Order matches the liked entry number. Messages that are
        /// missing, or not of type ClanMemberActionWallMessage, are ignored.
        /// </summary>
        void OnClanWallEntryLikedMessage(ClanWallEntryLikedMessage msg)
        {
            var message = (wallModel.Messages.Find(m => m.Order == msg.entryNumber)) as ClanMemberActionWallMessage;
            if (message != null)
            {
                message.Update(msg);
            }
        }



        /// <summary>
        /// Builds the ranking model from the reply together with the player's profile, so the view
        /// can relate the ranking to the player.
        /// </summary>
        public void GetClanRanking(Action<ClanRankingModel> onOk)
        {
            SendGeneralRequest<GetClanRankingRequest, GetClanRankingReply>(new GetClanRankingRequest(), reply =>
            {
                OnGeneralReply<GetClanRankingReply>(true);
                if (onOk != null)
                {
                    onOk(new ClanRankingModel(reply, Game.PlayerManager.Player.Profile, Content));
                }
            });
        }
    }
}
