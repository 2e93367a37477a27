using System;
using UnityEngine;

namespace Assets.Code.Utils
{
    public static class FacebookUtils
    {
        /// <summary>
        /// Loads a Facebook user's avatar through the game's FacebookManager and hands it to the callback with the user's id.
        /// </summary>
        public static void GetAvatar(string userId, Action<string, Sprite> onAvatarLoaded)
        {
            Game.Instance.FacebookManager.GetAvatar(userId, onAvatarLoaded);
        }
    }
}
