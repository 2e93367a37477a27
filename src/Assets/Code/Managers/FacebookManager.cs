/*
 * Wraps the Facebook SDK for login, friend ids and profile pictures, and tells the game server
 * which Facebook account the player uses. Awake initializes the SDK and stores the current access
 * token, then fires the initialized event once. Login and logout change that token, and both paths
 * end with a connect request built from its user id. Avatars are cached as sprites per user id,
 * and concurrent requests for the same id share one Graph API call.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Utils;
using Facebook.Unity;
using UnityEngine;
using Assets.Code.Model.Proto;
using Assets.Code.Managers.Network;
using Assets.Code.Utils.Logging;

namespace Assets.Code.Managers
{
    public class FacebookManager : AbstractRequestGameManager
    {
        private AccessToken accessToken;

        /// <summary>
        /// Sprites of avatars already fetched, kept for the manager's lifetime.
        /// </summary>
        private Dictionary<string, Sprite> avatarTextures = new Dictionary<string, Sprite>();

        private const string TAG = "FacebookManager";

        /// <summary>
        /// Callbacks waiting on an avatar request that is still in flight, keyed by user id.
        /// </summary>
        private Dictionary<string, List<Action<string, Sprite>>> pending = new Dictionary<string, List<Action<string, Sprite>>>();

        public event Action initialized;

        public void GetFriends(Action<IEnumerable<string>> getFriendsCallback)
        {
            // The callback runs only on success; on an error the result is logged and nothing is
            // called.
            FB.API("me/friends?fields=id", HttpMethod.GET, result =>
            {
                if (CheckResult("GetFriends", result))
                {
                    // Each item of "data" is a dictionary, and its "id" string becomes one entry
                    // of the list.
                    List<object> dataList = result.ResultDictionary["data"] as List<object>;
                    List<string> friends = dataList.ConvertAll(
                        new Converter<object, string>(
                            delegate(object friend)
                            {
                                Dictionary<string, object> friendDict = friend as Dictionary<string, object>;
                                return friendDict["id"] as string;
                            }
                        )
                    );
                    getFriendsCallback(friends);
                }
            });
        }

        public void GetMyAvatar(Action<string, Sprite> onGetAvatarCallback)
        {
            GetAvatar("me", onGetAvatarCallback);
        }

        /// <summary>
        /// A cached sprite is returned at once; otherwise the callback joins the pending list, so
        /// only the first request for an id calls the API.
        /// </summary>
        public void GetAvatar(string userId, Action<string, Sprite> onGetAvatarCallback)
        {
            if (avatarTextures.ContainsKey(userId))
            {
                onGetAvatarCallback(userId, avatarTextures[userId]);
                
            }
            else
            {
                if (pending.ContainsKey(userId))
                {
                    pending[userId].Add(onGetAvatarCallback);
                }
                else
                {
                    List<Action<string, Sprite>> list = new List<Action<string, Sprite>>();
                    list.Add(onGetAvatarCallback);
                    pending.Add(userId, list);
                    FB.API(userId + "/picture?type=square&height=128&width=128", HttpMethod.GET, result =>
                    {
                        // The picture is requested at 128 by 128 and accepted at 127 or more on
                        // each side; smaller or missing textures are not cached.
                        if (CheckResult("GetAvatar", result) && result.Texture != null
                            && result.Texture.width >= 127 && result.Texture.height >= 127)
                        {
                            // The sprite covers the whole texture and has its pivot at the centre.
                            Sprite sprite = Sprite.Create(result.Texture, new Rect(0, 0, result.Texture.width, result.Texture.height), new Vector2(0.5f, 0.5f));
                            avatarTextures[userId] = sprite;
                            foreach (var pendingCallback in pending[userId])
                            {
                                pendingCallback(userId, sprite);
                            }
                        }
                        // The entry is removed in every case, so after an error or a rejected
                        // picture the waiting callbacks are dropped without a call, and a later
                        // request tries again.
                        pending.Remove(userId);
                    });
                }
            }
        }

        /// <summary>
        /// Skips the login dialog when the SDK already has a session, and then uses the token
        /// stored at initialization.
        /// </summary>
        public void ConnectWithFacebook(Action onOk, Action onFail)
        {
            if (FB.IsLoggedIn)
            {
                SendConnectWithFacebookRequest(onOk, onFail);
            }
            else
            {
                // Asks for the public profile and friends permissions; if there is an error or no
                // session afterwards, only onFail runs.
                FB.LogInWithReadPermissions(new List<string>() { "public_profile", "user_friends" },
                    (ILoginResult result) =>
                    {
                        if (CheckResult("Login", result) && FB.IsLoggedIn)
                        {
                            accessToken = result.AccessToken;
                            SendConnectWithFacebookRequest(onOk, onFail);
                        }
                        else
                        {
                            onFail();
                        }
                    });
            }
        }

        /// <summary>
        /// Logs out and clears the token if a session exists, then sends the connect request with a
        /// UserId taken from the cleared token.
        /// </summary>
        public void DisconnectFromFacebook(Action onOk, Action onFail)
        {
            if (FB.IsLoggedIn)
            {
                FB.LogOut();
                accessToken = null;
            }

            SendConnectWithFacebookRequest(onOk, onFail);
        }

        public string UserId
        {
            get
            {
                return accessToken != null ? accessToken.UserId : string.Empty;
            }
        }

        public bool IsLoggedIn
        {
            get
            {
                return FB.IsLoggedIn;
            }
        }

        private void Awake()
        {
            // OnInitialized is the completion callback of FB.Init; if the SDK is already
            // initialized it runs directly instead.
            if (!FB.IsInitialized)
            {
                FB.Init(Config.FacebookAppId, null, true, true, true, false, true, null, "en_US", null, OnInitialized);
            }
            else
            {
                OnInitialized();
            }
        }

        void OnInitialized()
        {
            if (FB.IsInitialized)
            {
                accessToken = AccessToken.CurrentAccessToken;
                if (initialized != null)
                {
                    // The event is cleared before it is invoked, so its listeners run only once.
                    var tmp = initialized;
                    initialized = null;
                    tmp();
                }
            }
            else
            {
                Log.Error(gameObject, TAG, "Facebook initialization error");
            }
        }

        private bool CheckResult(string operation, IResult result)
        {
            // Success is judged only by an empty error string.
            if (!string.IsNullOrEmpty(result.Error))
            {
                Log.Info(gameObject, TAG, operation+" error: " + result.Error);
                return false;
            }

            return true;
        }

        #region server request

        private void SendConnectWithFacebookRequest(Action onOk, Action onFail)
        {
            // onOk and onFail are passed to the general request helper together with the reply
            // handler.
            SendGeneralRequest<ConnectWithFacebookRequest, ConnectWithFacebookReply>(new ConnectWithFacebookRequest() { facebookUserId = UserId }, OnConnectWithFacebookReply, onOk, onFail);
        }

        private void OnConnectWithFacebookReply(ConnectWithFacebookReply reply)
        {
            OnGeneralReply<ConnectWithFacebookReply>(reply.result);
        }

        #endregion
    }
}
