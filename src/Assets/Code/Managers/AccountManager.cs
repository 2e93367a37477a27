/*
 * Tracks the player's Google Play Games sign-in and whether the server links that social account
 * to this device's auth id. AuthenticateSocial signs in through PlayGamesPlatform and, on success,
 * sends the server auth code to be resolved. The server's LinkedAccountInfoReply then decides
 * among three outcomes: the device is already linked, it needs linking (DoConnectSocial sends an
 * AccountLinkRequest), or the account belongs to another auth id, in which case a popup offers to
 * switch and restart. IsSocialLogged and IsAccountLinked raise their events only when their values
 * change. Player info is turned into a tag dictionary for tagsAvailable listeners.
 */
using UnityEngine;
using GooglePlayGames;
using System;
using GooglePlayGames.BasicApi;
using System.Collections.Generic;


using Assets.Code.Model.Content.Item;
using ProtoBuf;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;

namespace Assets.Code.Managers
{
    public class AccountManager : AbstractRequestGameManager
    {
        public event Action<bool> accountLinkedChanged;
        public event Action<bool> socialLoginChanged;
        public event Action<Dictionary<string, string>> tagsAvailable;

        [Header("Editor login data")]
        [SerializeField]
        private bool forceAuthId;
        [SerializeField]
        private string forcedAuthId = string.Empty;

        /// <summary>
        /// Set from each LoginReply. It stays empty until one arrives and is sent as the playerId
        /// tag.
        /// </summary>
        private string playerId = string.Empty;

        private bool isAccountLinked;

        private bool isSocialLogged;

        /// <summary>
        /// The last account info from the server. OnLinkedAccountInfo compares against it to drop
        /// repeats, ConnectSocial and DoConnectSocial read it, and LogOut clears it.
        /// </summary>
        private LinkedAccountInfoReply lastAccountInfoReply;

        [Dallato.StubEditorProperty(null, true)]
        public string PlayerId
        {
            get { return playerId; }
        }

        public override void OnGameStarted()
        {
            base.OnGameStarted();

            // LoginReply and PlayerInfo are handled through a direct Register. The two account
            // replies are instead registered through ResponseListener.ResponseAfterPlayerInit with
            // PlayerManager and ConnectionManager.
            Game.ConnectionManager.Register<LoginReply>(OnLoginReply, false);
            Game.ConnectionManager.Register<PlayerInfo>(OnPlayerInfoReply, false);
            Game.PlayerManager.initData += InitData;

            ResponseListener<LinkedAccountInfoReply>.ResponseAfterPlayerInit(OnLinkedAccountInfo, Game.PlayerManager, Game.ConnectionManager);
            ResponseListener<AccountLinkReply>.ResponseAfterPlayerInit(OnAccountLink, Game.PlayerManager, Game.ConnectionManager);
        }

        public override void OnCreated()
        {
        }

        protected override void OnDestroy()
        {
        }

        private bool Authenticated
        {
            get { return PlayGamesPlatform.Instance.IsAuthenticated(); }
        }

        public string GetAuthId()
        {
            var authId = Game.NativeManager.GetAuthId();

            return authId;
        }

        /// <summary>
        /// Without force, an existing session is reused and OnSocialAuthenticated runs at once with
        /// true. With force, LogOut finishes first and only then starts Authenticate, so the new
        /// sign-in follows the sign-out. Otherwise Authenticate runs directly with the given silent
        /// flag.
        /// </summary>
        public void AuthenticateSocial(bool silent, bool force)
        {
            if (!force && Authenticated)
            {
                OnSocialAuthenticated(Authenticated);
                return;
            }

            if (force)
            {
                LogOut((success) =>
                {
                    PlayGamesPlatform.Instance.Authenticate(OnSocialAuthenticated, silent);
                });
            }
            else
            {
                PlayGamesPlatform.Instance.Authenticate(OnSocialAuthenticated, silent);
            }
        }

        /// <summary>
        /// If the server already has a different auth id bound to this social account, linking
        /// would move that account to this device. In that case the popup (set up with true here)
        /// asks first, and the request is sent only from onYes. With no auth id, or the same one,
        /// the request is sent straight away.
        /// </summary>
        public void ConnectSocial()
        {
            if (lastAccountInfoReply.authIdSpecified && lastAccountInfoReply.authId != GetAuthId())
            {
                var stateMachine = Game.GameStateMachine.AddState<AccountAlertPopupState>();
                stateMachine.Setup(lastAccountInfoReply.playerLevel, lastAccountInfoReply.playerName, true);

                stateMachine.onYes += () =>
                {
                    DoConnectSocial();
                };
            }
            else
            {
                DoConnectSocial();
            }

        }

        private void DoConnectSocial()
        {
            // Sends the social id and signature from the last account info reply together with
            // this device's auth id. The AccountLinkReply handler then sets IsAccountLinked.
            Game.ConnectionManager.SendData(new AccountLinkRequest { socialId = lastAccountInfoReply.socialId, signature = lastAccountInfoReply.signature, authId = GetAuthId() });
        }

        private void OnLoginReply(LoginReply reply)
        {
            playerId = reply.playerId;
        }

        private void OnLinkedAccountInfo(LinkedAccountInfoReply reply)
        {
            // Replies with the same auth id and social id as the last one are ignored, so the
            // popup below is not raised twice for one state.
            if (lastAccountInfoReply != null && lastAccountInfoReply.authId == reply.authId && lastAccountInfoReply.socialId == reply.socialId)
            {
                return;
            }

            lastAccountInfoReply = reply;

            // Any new account info reply marks the social login as active. When socialId is not
            // specified, nothing else changes.
            IsSocialLogged = true;

            if (reply.socialIdSpecified)
            {
                if (reply.authIdSpecified)
                {
                    // There are three cases. If the server's auth id equals this device's, the
                    // device is linked. If it differs, the popup offers to adopt the other account
                    // (store its auth id and restart) or to sign out. If it is missing, this
                    // device is linked with DoConnectSocial.
                    if (reply.authId == Game.NativeManager.GetAuthId())
                    {
                        IsAccountLinked = true;
                    }
                    else
                    {
                        IsAccountLinked = false;

                        var stateMachine = Game.GameStateMachine.AddState<AccountAlertPopupState>();
                        stateMachine.Setup(reply.playerLevel, reply.playerName, false);

                        stateMachine.onYes += () =>
                        {
                            Game.NativeManager.SetAuthId(reply.authId);
                            Game.Restart("social_login");
                        };

                        stateMachine.onNo += () =>
                        {
                            LogOut((success) =>
                            {
                                // empty lambda in purpose
                            });
                        };
                    }
                }
                else
                {
                    IsAccountLinked = false;
                    DoConnectSocial();
                }
            }
        }

        private void OnSocialAuthenticated(bool success)
        {
            Debug.Log("OnSocialAuthenticated: " + success);

            if (success)
            {
                // The resolve request is sent only with a non-null server auth code. A failed
                // sign-in or a null code is just logged.
                var gpgsId = PlayGamesPlatform.Instance.GetUserId();
                Debug.Log("gpgsId: " + gpgsId);
                var authCode = PlayGamesPlatform.Instance.GetServerAuthCode();
                Debug.Log("authCode received: " + (authCode != null));

                if (authCode != null)
                {
                    Game.ConnectionManager.SendData(new GooglePlayServicesIdResolveRequest { authCode = authCode, gpgsId = gpgsId });
                }
            }
        }

        public bool IsSocialLogged
        {
            get { return isSocialLogged; }
            set
            {
                // The event fires only on an actual change, so assigning the same value twice
                // notifies once.
                if (isSocialLogged != value)
                {
                    isSocialLogged = value;

                    if (socialLoginChanged != null)
                    {
                        socialLoginChanged(isSocialLogged);
                    }
                }
            }
        }

        public bool IsAccountLinked
        {
            get { return isAccountLinked; }
            set
            {
                if (isAccountLinked != value)
                {
                    isAccountLinked = value;

                    if (accountLinkedChanged != null)
                    {
                        accountLinkedChanged(isAccountLinked);
                    }
                }
            }
        }

        private void OnAccountLink(AccountLinkReply reply)
        {
            IsAccountLinked = true;
        }

        [Dallato.StubEditorMethod("Clear auth id", false)]
        public void ClearAuthId()
        {
            PlayerPrefs.DeleteKey("_AuthId_");
        }

        /// <summary>
        /// lastAccountInfoReply is cleared first on both paths, and onFinish always receives true.
        /// When not signed in, onFinish runs immediately. Otherwise, after SignOut, the flags are
        /// reset, the throbber is hidden and onFinish is called from the task given to
        /// Timer.AddTask, so callers must not expect completion when this returns.
        /// </summary>
        public void LogOut(Action<bool> onFinish)
        {
            lastAccountInfoReply = null;

            if (!Authenticated)
            {
                onFinish(true);
                return;
            }

            Game.WindowManager.ShowThrobber(true);

            PlayGamesPlatform.Instance.SignOut();

            Timer.AddTask(() =>
            {
                IsAccountLinked = false;
                IsSocialLogged = false;
                lastAccountInfoReply = null;
                Game.WindowManager.HideThrobber();
                onFinish(true);
            }, 1f, false);
        }

        public void SubmitOneSignalId(string oneSignalId)
        {
            // The empty handler lets OnSignalIdSubmitReply be received without taking any action.
            Game.ConnectionManager.SendDataAndRegister(new OneSignalIdSubmit { oneSignalId = oneSignalId }, delegate (OneSignalIdSubmitReply ignore) { });
        }

        private void InitData(MyProfileReply myProfileReply)
        {
            OnPlayerInfoReply(myProfileReply.playerInfo);
        }

        private void OnPlayerInfoReply(PlayerInfo playerInfoReply)
        {
            // Tags are built only when generalInfo is present. Trophies come from PlayerManager's
            // profile rather than from this reply, and playerId is empty until a LoginReply has
            // been handled.
            if (null != playerInfoReply.generalInfo)
            {
                Dictionary<string, string> tags = new Dictionary<string, string>();
                tags.Add("name", playerInfoReply.generalInfo.name);
                tags.Add("level", playerInfoReply.generalInfo.level.ToString());
                tags.Add("trophies", Game.PlayerManager.Player.Profile.Thropies.ToString());
                tags.Add("playerId", PlayerId);

                if (tagsAvailable != null)
                {
                    tagsAvailable(tags);
                }
            }
        }
    }
}
