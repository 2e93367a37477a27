/*
 * Implements StatusBar with no behavior. Its events are never raised and Setup ignores its
 * arguments. PvpVisible always reports true and discards writes. Both animation targets are null,
 * so any code that animates toward them receives no widget.
 */
using Assets.Code.Model;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using Assets.Code.Gui;
using Dallato;

namespace Assets.Code.Components.StatusBar
{
    public class StubStatusBar : StatusBar
    {
        public event Action showPlayerProfile;
        public event Action showChampionship;
        public event Action showBiggestFishRanking;
        public event Action showPvp;
        public event Action showInAppPurchases;
        public event Action showScrInAppPurchases;

        public void Setup( ContentModel content, PlayerModel playerModel, GameObjectModel collectionsCountModel, IEnumerable<AchievementModel> achievements, SimpleAmountNotification unreadInboxMessages, ChampionshipProgressModel championshipProgressNotificatio, AmountNotification rankingNotification, 
            LevelContentModel currentLevel, LevelContentModel nextLevel)
        {
        }
        public bool PvpVisible
        {
            get { return true; }
            set { }
        }

        public Widget TargetAnimationSC { get { return null; } }

        public Widget TargetAnimationHC { get { return null; } }
    }
}
