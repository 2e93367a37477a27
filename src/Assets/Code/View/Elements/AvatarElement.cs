/*
 * Shows a player's avatar sprite in a `SpriteQuadContent`, choosing between three sources in
 * order. When the profile has a Facebook user id, the picture is fetched through `FacebookUtils`.
 * Otherwise, when it has an `Avatar`, the sprite is loaded from an asset bundle. Failing both, the
 * sprite the icon had at `Awake` is put back. Both load callbacks check that the profile still
 * asks for that image, so a slow load for an earlier model cannot overwrite the current one.
 */
using Dallato;
using Assets.Code.Model;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements
{
    using Model.Player;

    using UnityEngine;

    public class AvatarElement : SetupableElement<PlayerProfileModel>
    {
        private Sprite defaultAvatar;

        [SerializeField]
        private SpriteQuadContent icon;

        protected virtual void Awake()
        {
            if (this.icon != null)
            {
                // The sprite assigned in the scene or prefab is kept as the fallback for profiles
                // that have neither source.
                this.defaultAvatar = this.icon.Sprite;
            }
        }

        protected override void OnModelChanged()
        {
            // The Facebook id takes priority even when an `Avatar` is also set.
            if (!string.IsNullOrEmpty(model.FacebookUserId))
            {
                FacebookUtils.GetAvatar(model.FacebookUserId, this.OnAvatarLoaded);
            }
            else if (model.Avatar != null)
            {
                Asset.LoadAssetFromAssetBundle<Sprite>(model.Avatar.DefaultModel, this.OnAvatarLoaded);
            }
            else if (this.defaultAvatar != null)
            {
                this.icon.Sprite = this.defaultAvatar;
            }
        }

        void OnAvatarLoaded(string facebookId, Sprite sprite)
        {
            // `this != null` uses Unity's overloaded comparison, which is true only while the
            // component has not been destroyed; the id comparison drops results for a profile that
            // is no longer shown.
            if (this != null && this.model != null && this.model.FacebookUserId == facebookId)
            {
                this.icon.Sprite = sprite;
            }
        }

        void OnAvatarLoaded(LoadDataResult<Sprite> result)
        {
            // A failed load, or one whose path no longer matches the current avatar's default
            // model, leaves the icon as it is.
            if (result.isSuccess && this.model != null && this.model.Avatar != null &&
                 this.model.Avatar.DefaultModel.Path == result.path)
            {
                this.icon.Sprite = result.data;
            }
        }
    }
}
