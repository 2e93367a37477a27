/*
 * Shows a player's profile summary (name, flag, rank, avatar, trophies, league, level and clan)
 * from a PlayerProfileModel, and fills only the content references that are assigned in the
 * inspector. OnModelChanged does the filling each time the model changes. Avatar sprites arrive
 * asynchronously from a Facebook lookup or an asset bundle, and each callback checks that the
 * element still exists and still shows the player it was requested for. A tap on the element opens
 * the player's profile and a tap on the clan button opens the clan, both through the nearest
 * parent Window, which is looked up once and cached in window.
 */
using System.Collections.Generic;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Model.Player;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Utils;
using Dallato;
using Dallato.Input.Events;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class PlayerElement : SetupableElement<PlayerProfileModel>
    {
        [SerializeField]
        private TextContent nameText;
        [SerializeField]
        private AssetBundleSpriteQuadContent flag;
	
        [SerializeField]
        private TextContent rank;

        [SerializeField]
        private SpriteQuadContent avatar;

        [SerializeField]
        private TextContent thropiesText;

        [SerializeField]
        private LeagueIconElement league;

        [SerializeField]
        private Assets.Code.Gui.TemplatedInjectors.PlayerLevelElementInjector levelElement;

        [SerializeField] 
        private Assets.Code.Gui.TemplatedInjectors.LeagueIconElementInjector leagueInjector;

        [SerializeField]
        private bool showPlayerProfileOnClick = true;

        [SerializeField] 
        public ToggleStateSwitch clanOnOff;

        [SerializeField]
        public TextContent textClanName;

        [SerializeField] 
        public AssetBundleSpriteQuadContent spriteClanLogo;

        [SerializeField]
        private Button clanButton;

        /// <summary>
        /// When true, the avatar is reset to the default sprite on every model change, so the
        /// previous player's picture does not linger while the new one loads.
        /// </summary>
        [SerializeField] 
        private bool alwaysClearAwatar = true;
        /// <summary>
        /// The sprite the avatar held when Awake ran, kept as the fallback picture.
        /// </summary>
        private Sprite defaultAvatar;
        private Window window;

        private void Awake()
        {
            if(avatar != null) defaultAvatar = avatar.Sprite;
            if (clanButton != null)
            {
                clanButton.clicked += OnClanTap;
            }
        }

        /// <summary>
        /// Changing this after OnEnable does not add or remove the tap handler. False makes
        /// ShowPlayerProfile ignore taps, and true takes effect only when the element is next
        /// enabled.
        /// </summary>
        public void AllowTapPlayer(bool allow)
        {
            showPlayerProfileOnClick = allow;
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if(showPlayerProfileOnClick) Util.GetGestureHandlers(gameObject).tap.Add(ShowPlayerProfile);
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            // The handler is removed without checking the flag, because the flag may have changed
            // since the handler was added.
            Util.GetGestureHandlers(gameObject).tap.Remove(ShowPlayerProfile);
        }

        private void OnClanTap(Button button)
        {
            // Taps are ignored for players outside a clan.
            if (model.IsInClan)
            {
                if (window == null)
                {
                    window = GetComponentInParent<Window>();
                }
                window.OnClanClicked(model.ClanId);
            }
        }

        protected override void OnModelChanged()
        {
            if (nameText != null) nameText.Text = model.Name;
            if (flag != null) flag.AssetBundleEntryModel = AssetBundleEntryModel.GetFlagAssetBundleEntry(model.Country);
            if (rank != null) rank.Text = model.Rank.ToString();
            if (alwaysClearAwatar && avatar != null) avatar.Sprite = defaultAvatar;
            if (avatar != null)
            {
                // A Facebook id takes priority over the model's own avatar.
                if (!string.IsNullOrEmpty(model.FacebookUserId))
                {
                    FacebookUtils.GetAvatar(model.FacebookUserId, OnAvatarLoaded);
                }
                else if (model.Avatar != null)
                {
                    // Captured so that a load finishing after the model has changed does not
                    // overwrite the newer player's avatar; this != null uses Unity's
                    // destroyed-object check.
                    var requestedModel = model;
                    Assets.Code.Utils.Asset.LoadAssetFromAssetBundle<Sprite>(Model.Avatar.DefaultModel, result =>
                    {
                        if (this != null && model == requestedModel) OnAvatarLoaded(result);
                    });
                }
            }
            if (thropiesText != null) thropiesText.Text = model.Thropies.ToString();
            if (league != null) league.Setup(model.League);
            if (levelElement != null) levelElement.Component.Setup(model.Level);
            if (leagueInjector != null) leagueInjector.Component.Setup(model.League);
            if (clanOnOff != null)
            {
                if (model.IsInClan)
                {
                    clanOnOff.Switch(true);
                    // The clan name and logo are filled only while the clan state is switched on.
                    textClanName.Text = model.ClanName;
                    if (spriteClanLogo != null)
                        spriteClanLogo.AssetBundleEntryModel = model.ClanAvatar.Icon;
                } else
                {
                    clanOnOff.Switch(false);
                }   
            }
            
        }

        /// <summary>
        /// Failed loads are ignored, so the default or previous sprite stays in place.
        /// </summary>
        private void OnAvatarLoaded(LoadDataResult<Sprite> obj)
        {
            if(obj.isSuccess) OnAvatarLoaded(obj.data);
        }

        /// <summary>
        /// Drops a result whose Facebook id no longer matches the shown model, for example when the
        /// element was set up for another player before the request returned.
        /// </summary>
        private void OnAvatarLoaded(string facebookId, Sprite avatarSprite)
        {
            if (this != null && model != null && model.FacebookUserId == facebookId)
            {
                OnAvatarLoaded(avatarSprite);
            }
        }

        private void OnAvatarLoaded(Sprite avatarSprite)
        {
            if (this != null)
            {
                avatar.Sprite = avatarSprite;
            }
        }
        
        private bool ShowPlayerProfile(TapInfo tap)
        {
            if(!showPlayerProfileOnClick) return true;

            if (window == null)
            {
                window = GetComponentInParent<Window>();
            }
            window.OpenPlayerProfile(model.Id);
            return true;
        }
    }
}
