/*
 * Holds the local player's identity and PlayerModel and drives their loading. A stored login reply
 * is applied to set the ids and request the profile. The profile reply is held until the game
 * model is available. InitPlayer then fills the model, hands the raw reply once to initData
 * subscribers and sets a flag that Update turns into IsInitialized and a one-time initialized
 * event. It also keeps the model current from PlayerInfo pushes, handles name-change updates and
 * requests, builds a separate PlayerModel to show another player's profile, and sends resource and
 * refresh requests.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Assets.Code.Utils;
using Facebook.Unity;
using Assets.Code.Managers.Network;
using Assets.Code.Model;
using Assets.Code.Model.Proto;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Model.Player;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Content;

namespace Assets.Code.Managers.Player
{
    public class PlayerManager : AbstractRequestGameManager
    {
        public event Action<string, LoginReply> login;
        public event Action<ChangeNameMessage> changeName;

        public event Action initialized;

        /// <summary>
        /// Created once in OnCreated and reused; server updates are applied to it in place, and it
        /// is disposed in OnDestroy.
        /// </summary>
        private PlayerModel player;
        private string playerId;
        private int playerNumber;
        private bool isNameChangePossible;
        /// <summary>
        /// Set only from player info whose facebookUserId is marked specified; null or empty means
        /// not connected.
        /// </summary>
        private string facebookUserId;

        /// <summary>
        /// Held between OnLoginReply and ApplyLoginReply.
        /// </summary>
        private LoginReply loginReply;
        /// <summary>
        /// Latest profile reply, kept so OnGameModelAvailable can process one that arrived before
        /// the game model.
        /// </summary>
        private MyProfileReply myProfileReply;

        private bool gameModelAvailable;
        /// <summary>
        /// Set by InitPlayer and consumed by Update, which then publishes IsInitialized and the
        /// initialized event.
        /// </summary>
        private bool playerInitialized;

        public event Action<MyProfileReply> initData;

        public event Action<string> leagueChangedEvent;

        private SimpleAmountNotification unreadInboxMessagesNotification;

        public override void OnCreated()
        {
            base.OnCreated();

            this.player = new PlayerModel();
            // Whenever the model asks for a refresh, a RefreshRequest goes to the server.
            this.player.requestRefresh += SendPing;

            // Starts at zero until a profile reply supplies the unread count.
            unreadInboxMessagesNotification = new SimpleAmountNotification(0);
        }
        
        public override void OnGameStarted()
        {
            base.OnGameStarted();

            ResponseListener<PlayerInfo>.ResponseAfterPlayerInit(
                OnPlayerInfoReply, this.Game.PlayerManager, this.Game.ConnectionManager);

            ResponseListener<NameChangePossibilityUpdate>.ResponseAfterPlayerInit(
                OnNameChangePossibilityUpdate, this.Game.PlayerManager, this.Game.ConnectionManager);
            
            this.Game.FisheryManager.lastUnlockedFisheryUpdatedEvent += OnLastUnlockedFisheryChanged;
        }

        public override void OnGameModelAvailable()
        {
            base.OnGameModelAvailable();

            gameModelAvailable = true;

            // Covers a profile reply that arrived before the game model, which OnMyProfileReply
            // stored without initializing the player.
            if(myProfileReply != null)
            {
                OnMyProfileReply(myProfileReply);
            }
        }
        
        private void Update()
        {
            if (playerInitialized)
            {
                // Cleared first so the block runs once per initialization; initialized subscribers
                // are dropped after one call.
                playerInitialized = false;
                IsInitialized = true;

                if(initialized != null)
                {
                    initialized();
                    initialized = null;
                }                 
            }
        }

        public void ChangeName(string name, Action onOk, Action onFail)
        {
            SendGeneralRequest<NameChangeRequest, NameChangeReply>(
                new NameChangeRequest()
                {
                    newName = name
                }, OnNameChangeReply, onOk, onFail);
        }

        /// <summary>
        /// Only stores the reply; nothing is applied until ApplyLoginReply, which expects this to
        /// have run first.
        /// </summary>
        public void OnLoginReply(LoginReply loginReply)
        {
            this.loginReply = loginReply;
        }

        public void ApplyLoginReply()
        {
            playerId = loginReply.playerId;
            playerNumber = loginReply.playerNumber;

            // The profile request goes out before login subscribers are told.
            RequestMyProfile();
            
            SignalLogin();
        }

        // Alerts

        public SimpleAmountNotification UnreadInboxMessagesNotification
        {
            get
            {
                return unreadInboxMessagesNotification;
            }
        }

        //Setters and getters

        public bool IsNameChangePossible
        {
            get
            {
                return isNameChangePossible;
            }
        }

        public PlayerModel Player
        {
            get { return this.player; }
        }

        public string PlayerId
        {
            get { return this.playerId; }
        }

        public int PlayerNumber
        {
            get { return playerNumber; }
        }

        public string FacebookUserId
        {
            get { return facebookUserId; }
        }

        public bool IsConnectedWithFacebook
        {
            get
            {
                return !String.IsNullOrEmpty(facebookUserId);
            }
        }

        public bool IsInitialized { get; internal set; }

        public override void SetupWithContentModel (ContentModel contentModel)
		{
			base.SetupWithContentModel (contentModel);		
			this.player.Setup(this.Content);		
		}
        
        private void OnLastUnlockedFisheryChanged(FisheryModel lastFishery)
        {
            // Keeps the backpack's last fishery in step with FisheryManager.
            player.Backpack.SetupLastFishery(lastFishery);
        }

        private void OnLeagueChanged(string leagueId)
        {
            var league = Content.GetLeague(leagueId);
            player.Backpack.SetupLeague(league);
        }

        private void RequestMyProfile()
        {
            Game.ConnectionManager.SendDataAndRegister<MyProfileRequest, MyProfileReply>(new MyProfileRequest(), OnMyProfileReply);
        }

        private void OnMyProfileReply(MyProfileReply myProfileReply)
        {
            this.myProfileReply = myProfileReply;
            // The unread count is updated even while the game model is not yet available.
            this.unreadInboxMessagesNotification.Value = (int)myProfileReply.unreadInboxMessagesCount;

            if (!gameModelAvailable)
            {
                return;
            }

            // Player setup runs through ThreadUtils.Run; any exception inside it is caught and
            // logged by InitPlayer.
            ThreadUtils.Run(() => InitPlayer(myProfileReply));
        }

        private void InitPlayer(MyProfileReply playerInfoReply)
        {
            try
            {
                OnPlayerInfoReply(playerInfoReply.playerInfo);

                // initData subscribers, such as PaymentManager's store setup, receive only the
                // first profile reply; later replies update the player without them.
                if (initData != null)
                {
                    initData(playerInfoReply);
                    initData = null;
                }

                // Reached only when no exception occurred, so a failed setup never marks the
                // player initialized.
                playerInitialized = true;
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
            }            
        }

        private void OnPlayerInfoReply(PlayerInfo playerInfoReply)
        {
            player.Update(playerInfoReply, Content, Game.FisheryManager.LastUnlockedFisheryId, Game.FisheryManager.VisibleFish);

            // Without generalInfo, the Facebook id and league stay as they were.
            if (playerInfoReply.generalInfo != null)
            {
                // An unspecified id leaves the previous value, so it is never cleared from here.
                if (playerInfoReply.generalInfo.facebookUserIdSpecified)
                {
                    facebookUserId = playerInfoReply.generalInfo.facebookUserId;
                }

                // The league is applied to the backpack before the event fires, so subscribers see
                // it already set.
                OnLeagueChanged(playerInfoReply.generalInfo.leagueId);

                if(leagueChangedEvent != null)
                {
                    leagueChangedEvent(playerInfoReply.generalInfo.leagueId);
                }
            }
        }

        private void OnNameChangePossibilityUpdate(NameChangePossibilityUpdate update)
        {
            isNameChangePossible = update.changePossible;
            // Only a forced change notifies subscribers, passing content's name length limits and
            // the current name; otherwise just the flag is updated.
            if (update.changeForced && changeName != null)
            {
                changeName(new ChangeNameMessage(this.Content.Settings.MinPlayerNameLength, this.Content.Settings.MaxPlayerNameLength, this.Game.PlayerManager.Player.Profile.Name));
            }
        }

        private void OnNameChangeReply(NameChangeReply nameChangeReply)
        {
            OnGeneralReply<NameChangeReply>(nameChangeReply.result);
        }

        protected override void OnDestroy()
        {
            if (player != null)
            {
                player.Dispose();
            }

            // Only login subscribers are cleared here; the other events keep theirs.
            login = null;

            base.OnDestroy();
        }

        private void SignalLogin()
        {
            if (login != null)
            {
                login(playerId, loginReply);
            }
        }

        internal void OpenPlayerProfile(string playerId)
        {
            SendGeneralRequest<PlayerProfileRequest, PlayerProfileReply>(
                new PlayerProfileRequest()
                {
                    id = playerId
                }, OnPlayerProfileReply);
        }

        private void OnPlayerProfileReply(PlayerProfileReply reply)
        {
            // A fresh PlayerModel is built for the viewed player, so the profile data never
            // overwrites the local player's model.
            var playerModel = new PlayerModel();
            playerModel.Setup(this.Content);
            playerModel.requestRefresh += SendPing;

            var content = this.Game.FisheryManager.VisibleFish;
            playerModel.Update(reply.profile, Content, reply.profile.lastUnlockedFishery, content);

            var fisheries = new List<FisheryModel>();
            foreach (var fisheryInfo in reply.profile.fisheries)
            {
                var fisheryContent = Content.GetFishery(fisheryInfo.fisheryId);

                var gearInFishery = new GearInFisheryModel(Content.GetGear(fisheryInfo.gearInfo.gearId), Content);
                gearInFishery.Update(fisheryInfo.gearInfo, Content);

                var fisheryModel = new FisheryModel(fisheryContent, gearInFishery, content, Game.PlayerManager.player.Backpack);
                fisheryModel.Update(fisheryInfo, Content, content, Game.PlayerManager.Player.Backpack);
                fisheries.Add(fisheryModel);
            }

            // Sorted by ascending Index, so fisheries with Index 3, 1, 2 end up as 1, 2, 3.
            fisheries.Sort((f1, f2) =>  f1.Index.CompareTo(f2.Index));

            FisheryManager.UpdateLastFishery(fisheries, reply.profile.lastUnlockedFishery);

            // The profile screen state is pushed before OnGeneralReply handles the result code.
            Game.GameStateMachine
                .AddState<ProfileState>()
                .Setup(new ProfileState.Model()
                {
                    PlayerModel = playerModel,
                    FisheriesModel = fisheries
                });

            OnGeneralReply<PlayerProfileReply>(reply.result);
        }

        /// <summary>
        /// Sent without waiting for a reply; the amount is cast to uint for the request.
        /// </summary>
        internal void AddResource(ResourceType resourceType, int amount)
        {
            Game.ConnectionManager.SendData(new AddResourceRequest
            {
                resourceType = resourceType,
                amount = (uint)amount
            });
        }

        private void SendPing()
        {
            // Fire-and-forget refresh with no reply handler registered.
            this.Game.ConnectionManager.SendData(new RefreshRequest());
        }
    }
}
