/*
 * Declares the status bar: Setup hands it the content, player, collection count, achievements,
 * unread inbox count, championship and ranking notices, and the current and next level. Its events
 * report taps that ask to open the profile, championship, biggest-fish ranking, duels or purchase
 * screens, PvpVisible can be read and set, and two Dallato widgets named SC and HC serve as animation
 * targets.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;

namespace Assets.Code.Components.StatusBar
{
    public interface StatusBar
    {
        event Action showPlayerProfile;
        event Action showChampionship;
        event Action showBiggestFishRanking;
        event Action showPvp;
        event Action showInAppPurchases;
        event Action showScrInAppPurchases;

        void Setup(ContentModel content, PlayerModel playerModel, GameObjectModel collectionsCountModel, IEnumerable<AchievementModel> achievements, SimpleAmountNotification unreadInboxMessages, ChampionshipProgressModel championshipProgressNotification, AmountNotification rankingNotification, LevelContentModel currentLevel, LevelContentModel nextLevel);

        bool PvpVisible { get; set; }
        global::Dallato.Widget TargetAnimationSC { get; }
        global::Dallato.Widget TargetAnimationHC { get; }
    }
}
