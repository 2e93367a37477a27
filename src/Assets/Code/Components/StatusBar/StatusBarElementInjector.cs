using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Gui;
using Dallato;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Managers;
using UnityEngine;

namespace Assets.Code.Components.StatusBar
{
    /// <summary>
    /// Exposes a StatusBarElement, obtained through the TemplatedInjector Component property, as a
    /// StatusBar. The element's six navigation events are re-raised as this object's own events.
    /// Setup and the visibility and target properties pass straight through to the element. Awake
    /// subscribes to the element and applies the inspector's PvP visibility flag.
    /// </summary>
    public class StatusBarElementInjector : TemplatedInjector<StatusBarElement>, StatusBar
    {
        [SerializeField]
        private bool showPvpPart = true;

        public event Action showPlayerProfile;
        public event Action showChampionship;
        public event Action showBiggestFishRanking;
        public event Action showPvp;
        public event Action showInAppPurchases;
        public event Action showScrInAppPurchases;

        public bool PvpVisible
        {
            get { return Component.PvpVisible; }
            set { Component.PvpVisible = value; }
        }

        public Widget TargetAnimationSC { get { return Component.TargetAnimationSC; } }

        public Widget TargetAnimationHC { get { return Component.TargetAnimationHC; } }

        public void Setup( ContentModel content, PlayerModel playerModel, GameObjectModel collectionsCountModel, IEnumerable<AchievementModel> achievements, SimpleAmountNotification unreadInboxMessages, ChampionshipProgressModel championshipProgressNotification, AmountNotification rankingNotification,
            LevelContentModel currentLevel, LevelContentModel nextLevel )
        {
            Component.Setup( content, playerModel, collectionsCountModel, achievements, unreadInboxMessages, championshipProgressNotification, rankingNotification,
                currentLevel, nextLevel );
        }

        protected override void Awake()
        {
            // base.Awake runs first so Component is ready before subscribing.
            base.Awake();
            Component.showPlayerProfile += OnShowPlayerProfile;
            Component.showChampionship += OnShowChampionship;
            Component.showBiggestFishRanking += OnShowBiggestFishRanking;
            Component.showPvp += OnShowPvp;
            Component.showInAppPurchases += OnShowInAppPurchases;
            Component.showScInAppPurchases += OnShowScInAppPurchases;
            Component.PvpVisible = showPvpPart;
        }

        protected override void OnDestroy()
        {
            // Drops handlers of the profile event before the base cleanup.
            showPlayerProfile = null;
            base.OnDestroy();
        }

        private void OnShowPlayerProfile()
        {
            // Each forwarder checks for subscribers because raising an event with none would throw
            // NullReferenceException.
            if (showPlayerProfile != null)
            {
                showPlayerProfile();
            }
        }

        private void OnShowChampionship()
        {
            if (showChampionship != null)
            {
                showChampionship();
            }
        }

        private void OnShowBiggestFishRanking()
        {
            if (showBiggestFishRanking != null)
            {
                showBiggestFishRanking();
            }
        }

        private void OnShowPvp()
        {
            if (showPvp != null)
            {
                showPvp();
            }
        }

        private void OnShowInAppPurchases()
        {
            if (showInAppPurchases != null)
            {
                showInAppPurchases();
            }
        }

        /// <summary>
        /// The element's showScInAppPurchases event is forwarded to this class's
        /// showScrInAppPurchases.
        /// </summary>
        private void OnShowScInAppPurchases()
        {
            if (showScrInAppPurchases != null)
            {
                showScrInAppPurchases();
            }
        }
    }
}
