/*
 * Tabbed profile window that feeds a player's profile, achievements, fish collections, settings
 * and progress into their panels and turns the panels' user actions into its own events. Setup
 * hides each achievements, fish collection or settings tab whose data is missing and connects the
 * notification elements of the remaining tabs. Awake subscribes once to each panel event. Every
 * handler re-raises the matching window event only when that event has subscribers, and the two
 * OrderedDelegate fields receive the settings panel's calls directly. The Open methods select a
 * tab through its button component.
 */
using Assets.Code.Gui;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements.Profile;
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.Code.Model.Item;

namespace Assets.Code.View.Windows
{
    public class ProfileWindow : TabbedWindow, Dallato.ISetupable<ProfileWindow.Model>
    {
        /// <summary>
        /// Input for Setup. A null Achievements or SettingsModel hides the matching tab, and the
        /// fish collection tab also needs FisheriesClaimableCollectionsCountModel. PlayerModel is
        /// read without a check, so it must be set.
        /// </summary>
        public class Model
        {
            public PlayerModel PlayerModel;
            public IEnumerable<Assets.Code.Model.Quest.AchievementModel> Achievements;
            public List<FisheryModel> FisheriesModel;
            public GameObjectModel FisheriesClaimableCollectionsCountModel;
            public bool FishRecordCaughtByPlayer;
            public SettingsPanel.Model SettingsModel;
        }

        /// <summary>
        /// Public fields rather than events. Awake adds each one's Invoke to the settings panel's
        /// delegate of the same name, which passes the panel's calls on to whoever has registered
        /// here.
        /// </summary>
        public Dallato.OrderedDelegate termsOfUseClicked = new Dallato.OrderedDelegate();
        public Dallato.OrderedDelegate adoClicked = new Dallato.OrderedDelegate();

        [SerializeField]
        private AchievementPanelInjector achievementPanelInjector;

        [SerializeField]
        private Assets.Code.View.Elements.Profile.FishCollectionPanelInjector fishCollectionPanelInjector;

        [SerializeField]
        private ProfilePanelInjector profilePanelInjector;

        [SerializeField]
        private ProgressPanelInjector progressPanelInjector;

        [SerializeField]
        private SettingsPanelInjector settingsPanelInjector;

        [SerializeField]
        private Assets.Code.View.Injectors.AchievementTabButtonInjector achievementTabInjector;

        [SerializeField]
        private Assets.Code.View.Injectors.FishCollectionTabButtonInjector fishCollectionTabInjector;

        [SerializeField]
        private Assets.Code.View.Injectors.SettingsTabButtonInjector settingsTabInjector;

        [SerializeField]
        private Assets.Code.View.Injectors.ProfileTabButtonInjector profileTabInjector;

        [SerializeField]
        private Assets.Code.Gui.TemplatedInjectors.NotificationElementInjector fishCollectionTabNotificationElementInjector;

        [SerializeField]
        private Assets.Code.Gui.TemplatedInjectors.NotificationElementInjector achievementTabNotificationElementInjector;

        /// <summary>
        /// Window-level events raised by the handlers below. Any of them may stay unsubscribed,
        /// because each handler checks for null first.
        /// </summary>
        public event Action<string> claimAchievementRewards;

        public event Action<FisheryModel, string> claimedFishCollectionReward;

        public event Action<bool> soundButtonToggled;

        public event Action<bool> musicButtonToggled;

        public event Action<bool> vibrationsButtonToggled;

        public event Action<bool> connectWithFacebookToggled;

        public event Action<string> measurmentSystemSelected;

        public event Action increaseQualityLevelButtonClicked;

        public event Action decreaseQualityLevelButtonClicked;

        public event Action setPlayerName;

        public event Action loginSocial;

        public event Action logoutSocial;

        public event Action connectSocial;

        public event Action sendFeedback;

        public event Action openFBGroup;

        public event Action languageButtonClicked;

        /// <summary>
        /// Handles each section on its own: the profile panel first, then achievements, fish
        /// collection and settings, each either set up or with its tab hidden. At the end the
        /// progress panel gets FisheriesModel regardless of those checks, so it may receive null.
        /// </summary>
        public void Setup(Model model)
        {
            this.profilePanelInjector.Setup(model.PlayerModel.Profile);

            if (model.Achievements != null)
            {
                this.achievementPanelInjector.Setup(model.Achievements);
                // The achievements tab's notification element gets a counter set from the same
                // achievement list the panel shows.
                var counter = new AmountNotificationCounter();
                counter.Set(model.Achievements);

                this.achievementTabNotificationElementInjector.Component.Setup(counter);
            }
            else
            {
                this.achievementTabInjector.gameObject.SetActive(false);
            }

            // Both the fisheries list and the claimable-collections count are needed. If either is
            // null, the fish collection tab is hidden.
            if (model.FisheriesModel != null && model.FisheriesClaimableCollectionsCountModel != null)
            {
                this.fishCollectionPanelInjector.Setup(model.FisheriesModel);
                // The claimable-collections count model is the only notification source for this
                // tab, wrapped in a one-element array.
                this.fishCollectionTabNotificationElementInjector.Component.SetNotifications(new AmountNotification[] { model.FisheriesClaimableCollectionsCountModel });
            }
            else
            {
                this.fishCollectionTabInjector.gameObject.SetActive(false);
            }

            if (model.SettingsModel != null)
            {
                this.settingsPanelInjector.Setup(model.SettingsModel);
            }
            else
            {
                this.settingsTabInjector.gameObject.SetActive(false);
            }

            this.profilePanelInjector.SetFishWasCaught(model.FishRecordCaughtByPlayer);

            // progress
            this.progressPanelInjector.Setup(model.FisheriesModel);
        }

        /// <summary>
        /// Changes only the fishery shown in the fish collection panel and leaves the selected tab
        /// as it is.
        /// </summary>
        public void SetActiveFishery(FisheryModel fisheryModel)
        {
            this.fishCollectionPanelInjector.SetActiveFishery(fisheryModel);
        }

        /// <summary>
        /// Internal, unlike the other Open methods, so only code in this assembly can open the
        /// profile tab directly.
        /// </summary>
        internal void OpenOnProfileTab()
        {
            this.SelectTab(this.profileTabInjector.Component);
        }

        public void OpenOnAchievementsTab()
        {
            this.SelectTab(this.achievementTabInjector.Component);
        }

        public void OpenOnFishCollectionTab()
        {
            this.SelectTab(this.fishCollectionTabInjector.Component);
        }

        public void OpenSettingsTab()
        {
            this.SelectTab(this.settingsTabInjector.Component);
        }

        /// <summary>
        /// Updates only the quality shown in the settings panel. Increase and decrease requests
        /// leave the window through their own events, and the caller answers them with this call.
        /// </summary>
        public void SetupQualityLevel(Enums.QualityLevel qualityLevel)
        {
            this.settingsPanelInjector.Component.Setup(qualityLevel);
        }

        public void SetupSetPlayerNameButton(bool enabled)
        {
            this.settingsPanelInjector.Component.SetupSetPlayerNameButton(enabled);
        }

        public void ShowClaimAchievementRewardsAnimation(string achievementId)
        {
            this.achievementPanelInjector.ShowClaimRewardsAnimation(achievementId);
        }

        /// <summary>
        /// The collection id names which entry in the fish collection panel plays its claim
        /// animation.
        /// </summary>
        public void ShowClaimCollectionRewardsAnimation(string collectionId)
        {
            this.fishCollectionPanelInjector.ShowClaimRewardsAnimation(collectionId);
        }

        protected override void Awake()
        {
            // base.Awake runs before the panel events are wired. Subscriptions happen only here,
            // so Setup can run many times without adding handlers again.
            base.Awake();

            this.achievementPanelInjector.claimRewards += this.OnClaimAchievementRewards;
            this.fishCollectionPanelInjector.claimRewards += this.OnClaimFishCollectionRewards;

            // settings
            this.settingsPanelInjector.Component.soundButtonToggled += this.OnSoundButtonToggled;
            this.settingsPanelInjector.Component.musicButtonToggled += this.OnMusicButtonToggled;
            this.settingsPanelInjector.Component.vibrationsButtonToggled += this.OnVibrationButtonToggled;
            this.settingsPanelInjector.Component.connectWithFacebookToggled += this.OnConnectWithFacebookToggled;
            this.settingsPanelInjector.Component.measurmentSystemSelected += this.OnMeasurmentSystemSelected;
            this.settingsPanelInjector.Component.increaseQualityLevelButtonClicked += this.OnIncreaseQualityLevelButtonClicked;
            this.settingsPanelInjector.Component.decreaseQualityLevelButtonClicked += this.OnDecreaseQualityLevelButtonClicked;
            this.settingsPanelInjector.Component.setPlayerName += this.OnSetPlayerName;
            this.settingsPanelInjector.Component.loginSocial += this.OnLoginSocial;
            this.settingsPanelInjector.Component.logoutSocial += this.OnLogoutSocial;
            this.settingsPanelInjector.Component.connectSocial += this.OnConnectSocial;
            this.settingsPanelInjector.Component.sendFeedback += this.OnSendFeedback;
            this.settingsPanelInjector.Component.openFBGroup += this.OnOpenFBGroup;
            // The OrderedDelegate pairs are linked by adding this window's Invoke to the panel's
            // list, with no handler method in between.
            this.settingsPanelInjector.Component.termsOfUseClicked.Add(this.termsOfUseClicked.Invoke);
            this.settingsPanelInjector.Component.adoClicked.Add(this.adoClicked.Invoke);
            this.settingsPanelInjector.Component.languageButtonClicked += this.OnLanguageButtonClicked;
        }

        /// <summary>
        /// Each handler below re-raises its window event with the same arguments. It skips the call
        /// when nothing is subscribed, because invoking a null event would throw.
        /// </summary>
        private void OnSetPlayerName()
        {
            if (this.setPlayerName != null)
            {
                this.setPlayerName();
            }
        }

        private void OnDecreaseQualityLevelButtonClicked()
        {
            if (this.decreaseQualityLevelButtonClicked != null)
            {
                this.decreaseQualityLevelButtonClicked();
            }
        }

        private void OnIncreaseQualityLevelButtonClicked()
        {
            if (this.increaseQualityLevelButtonClicked != null)
            {
                this.increaseQualityLevelButtonClicked();
            }
        }

        /// <summary>
        /// The selected system's string is passed on unchanged.
        /// </summary>
        private void OnMeasurmentSystemSelected(string obj)
        {
            if (this.measurmentSystemSelected != null)
            {
                this.measurmentSystemSelected(obj);
            }
        }

        private void OnLanguageButtonClicked()
        {
            if (this.languageButtonClicked != null)
            {
                this.languageButtonClicked();
            }
        }

        /// <summary>
        /// obj is the toggle's new state and is passed on as it is.
        /// </summary>
        private void OnConnectWithFacebookToggled(bool obj)
        {
            if (this.connectWithFacebookToggled != null)
            {
                this.connectWithFacebookToggled(obj);
            }
        }

        private void OnMusicButtonToggled(bool obj)
        {
            if (this.musicButtonToggled != null)
            {
                this.musicButtonToggled(obj);
            }
        }

        private void OnSoundButtonToggled(bool obj)
        {
            if (this.soundButtonToggled != null)
            {
                this.soundButtonToggled(obj);
            }
        }

        private void OnVibrationButtonToggled(bool obj)
        {
            if (this.vibrationsButtonToggled != null)
            {
                this.vibrationsButtonToggled(obj);
            }
        }

        /// <summary>
        /// The achievement id from the panel goes out unchanged, so a listener can later pass it
        /// back to ShowClaimAchievementRewardsAnimation.
        /// </summary>
        private void OnClaimAchievementRewards(string achievementId)
        {
            if (this.claimAchievementRewards != null)
            {
                this.claimAchievementRewards(achievementId);
            }
        }

        /// <summary>
        /// Raised as claimedFishCollectionReward, with the fishery and the collection id in the
        /// panel's order.
        /// </summary>
        private void OnClaimFishCollectionRewards(FisheryModel fishery, string collectionId)
        {
            if (this.claimedFishCollectionReward != null)
            {
                this.claimedFishCollectionReward(fishery, collectionId);
            }
        }

        private void OnLoginSocial()
        {
            if (this.loginSocial != null)
            {
                this.loginSocial();
            }
        }

        private void OnLogoutSocial()
        {
            if (this.logoutSocial != null)
            {
                this.logoutSocial();
            }
        }

        private void OnConnectSocial()
        {
            if (this.connectSocial != null)
            {
                this.connectSocial();
            }
        }

        private void OnSendFeedback()
        {
            if (this.sendFeedback != null)
            {
                this.sendFeedback();
            }
        }

        private void OnOpenFBGroup()
        {
            if (this.openFBGroup != null)
            {
                this.openFBGroup();
            }
        }
    }
}
