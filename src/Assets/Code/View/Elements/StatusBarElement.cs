/*
 * Top status bar that combines the currency counters, an experience bar, a notification badge, a
 * championship badge and the navigation buttons. Setup stores the content and player models and
 * feeds the child elements. It also subscribes to the experience and player update events, so the
 * experience bar is rebuilt when experience changes or the player's level changes. Awake turns
 * button clicks into the show events that the owner handles, and the championship button clears
 * championship progress first. The subscriptions are removed when Setup runs again and on destroy.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Championship;
using Assets.Code.Model.Content;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Model.Quest;
using Assets.Code.Utils;
using Assets.Code.View.Elements.StatusBar;
using Dallato;
using UnityEngine;

namespace Assets.Code.View.Elements
{
    public class StatusBarElement : MonoBehaviour
    {
        /// <summary>
        /// These events carry no arguments, and the listener decides which screen to open.
        /// </summary>
        public event System.Action showPlayerProfile;
        public event System.Action showChampionship;
        public event System.Action showBiggestFishRanking;
        public event System.Action showPvp;
        public event System.Action showInAppPurchases;
        public event System.Action showScInAppPurchases;

        /// <summary>
        /// Receives a counter built in Setup that sums several notification sources into one badge.
        /// </summary>
        [SerializeField]
        private NotificationElementInjector notification;

        [SerializeField]
        private ResourceStatusBarElement softCurrencyElement;

        [SerializeField]
        private ResourceStatusBarElement hardCurrencyElement;

        [SerializeField]
        private ExperienceStatusBarElement experienceElement;

        [SerializeField]
        private Button inAppPurchases;

        [SerializeField]
        private Button scInAppPurchases;

        [SerializeField]
        private Button player;

        [SerializeField]
        private Button championship;

        [SerializeField]
        private Button biggestFishRanking;


        [SerializeField]
        private Button pvp;

        /// <summary>
        /// Unlike the other buttons, this injector's clicked takes no button argument, which is why
        /// OnXpButtonClicked has no parameter.
        /// </summary>
        [SerializeField]
        private ButtonInjector xpButton;

        [SerializeField]
        private TooltipElement xpTooltipElement;

        [SerializeField]
        private StatusBarPvpVisibleStateSwitch pvpVisibleStateSwitch;

        [SerializeField]
        private ChampionshipNotificationElement championshipNotificationElement;

        [SerializeField]
        private Widget targetAnimationSC;

        [SerializeField]
        private Widget targetAnimationHC;
        /// <summary>
        /// Experience resource from the last Setup. A non-null value also marks that the update
        /// handlers are currently subscribed.
        /// </summary>
        private ResourceModel expModel;
        /// <summary>
        /// Level pair drawn by the experience bar. OnPlayerUpdate replaces it from content when the
        /// profile level changes.
        /// </summary>
        private LevelContentModel currentLevel;
        private LevelContentModel nextLevel;
        private PlayerModel playerModel;
        private ContentModel content;
        /// <summary>
        /// Starts as true. Setup reads this field to decide whether the notification and
        /// championship badges are set up.
        /// </summary>
        private bool pvpVisible = true;

        public bool PvpVisible
        {
            get
            {
                return pvpVisible;
            }
            set
            {
                // The setter only changes the pvp state switch. Badge setup happens in Setup, so
                // the value has to be set before Setup for it to affect the badges.
                pvpVisible = value;

                pvpVisibleStateSwitch.Switch(
                    pvpVisible ?
                    StatusBarPvpVisibleStateSwitch.State.ON :
                    StatusBarPvpVisibleStateSwitch.State.OFF);
            }
        }

        public Widget TargetAnimationSC
        {
            get
            {
                return targetAnimationSC;
            }
        }

        public Widget TargetAnimationHC
        {
            get
            {
                return targetAnimationHC;
            }
        }

        public void Setup(ContentModel content, PlayerModel player, GameObjectModel collectionsCount, IEnumerable<AchievementModel> achievements, SimpleAmountNotification unreadInboxMessages, ChampionshipProgressModel championshipProgressNotification, AmountNotification rankingNotification, LevelContentModel currentLevel, LevelContentModel nextLevel)
        {
            playerModel = player;
            this.content = content;
            softCurrencyElement.Setup(player.Resources.SoftCurrency);
            hardCurrencyElement.Setup(player.Resources.HardCurrency);

            // The badges are set up only while pvpVisible is true. Collections, achievements and
            // unread inbox messages are added to one counter, and the notification element shows
            // that counter.
            if (pvpVisible)
            {
                var counter = new AmountNotificationCounter();
                counter.Add(collectionsCount);
                counter.Add(achievements);
                counter.Add(unreadInboxMessages);

                notification.Component.Setup(counter);
                championshipNotificationElement.Setup(championshipProgressNotification);
            }

            // Unsubscribing before subscribing again keeps a repeated Setup from attaching each
            // handler twice.
            if (expModel != null)
            {
                expModel.update -= OnExpUpdate;
                playerModel.update -= OnPlayerUpdate;
            }

            this.expModel = player.Resources.Experience;

            // Both handlers stay attached until the next Setup or OnDestroy.
            expModel.update += OnExpUpdate;
            playerModel.update += OnPlayerUpdate;

            this.currentLevel = currentLevel;
            this.nextLevel = nextLevel;

            // Draws the bar immediately instead of waiting for the first experience update.
            OnExpUpdate();
        }

        void Awake()
        {
            inAppPurchases.clicked += OnInAppPurchasesClicked;
            scInAppPurchases.clicked += OnScInAppPurchasesClicked;
            player.clicked += OnPlayerButtonClicked;
            xpButton.clicked += OnXpButtonClicked;
            championship.clicked += OnChampionshipButtonClicked;
            biggestFishRanking.clicked += OnBiggestFishRankingButtonClicked;
            pvp.clicked += OnPvpButtonClicked;
        }

        private void OnDestroy()
        {
            if (expModel != null)
            {
                expModel.update -= OnExpUpdate;
                playerModel.update -= OnPlayerUpdate;
            }
        }

        private void OnExpUpdate()
        {
            // Each call builds a new snapshot from the stored level pair and the current amount.
            // AllLevels is left unset.
            experienceElement.Setup(new ExperienceStatusBarElement.k { CurrentLevel = currentLevel, NextLevel = nextLevel, Exp = expModel.Amount });
        }

        private void OnPlayerUpdate()
        {
            // Levels are looked up only when the profile level differs from the stored one. On a
            // move from level 4 to level 5, currentLevel becomes level 5 and nextLevel becomes
            // level 6, then the bar is redrawn. Other player updates are ignored here.
            if (playerModel.Profile.Level != currentLevel.Index)
            {
                currentLevel = content.GetLevel(playerModel.Profile.Level);
                nextLevel = content.GetLevel(playerModel.Profile.Level + 1);
                OnExpUpdate();
            }
        }

        private void OnInAppPurchasesClicked(Button button)
        {
            if (showInAppPurchases != null)
            {
                showInAppPurchases();
            }
        }

        private void OnScInAppPurchasesClicked(Button button)
        {
            if (showScInAppPurchases != null)
            {
                showScInAppPurchases();
            }
        }

        private void OnPlayerButtonClicked(Button button)
        {
            if (showPlayerProfile != null)
            {
                showPlayerProfile();
            }
        }

        /// <summary>
        /// Opens the experience tooltip in place; no event is raised.
        /// </summary>
        private void OnXpButtonClicked()
        {
            xpTooltipElement.Show();
        }

        private void OnChampionshipButtonClicked(Button button)
        {
            // Progress is cleared before the event is raised, so it is cleared even when no
            // listener is attached.
            championshipNotificationElement.ClearProgress();

            if (showChampionship != null)
            {
                showChampionship();
            }
        }

        private void OnBiggestFishRankingButtonClicked(Button button)
        {
            if (showBiggestFishRanking != null)
            {
                showBiggestFishRanking();
            }
        }

        private void OnPvpButtonClicked(Button button)
        {
            if (showPvp != null)
            {
                showPvp();
            }
        }
    }
}
