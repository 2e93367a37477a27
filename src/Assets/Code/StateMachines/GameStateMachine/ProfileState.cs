/*
 * Shows the player's profile window and picks the tab it opens on. The state model is converted
 * into the window model, keeping only active fisheries and building the settings panel model. Each
 * Show method stores a tab and reruns window setup, and OnWindowSetup then opens the stored tab.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.View.Elements.Profile;

namespace Assets.Code.StateMachines.GameStateMachine
{
    using Model;
    using Model.Item;
    using Model.Player;
    using Model.Quest;
    using View.Windows;

    public class ProfileState : AdvancedWindowState<ProfileWindow, ProfileState.Model, ProfileWindow.Model>
    {
        /// <summary>
        /// Input for the state. ConvertStateModelToWindowModel derives the window's model from it.
        /// </summary>
        public class Model
        {
            public PlayerModel PlayerModel;
            public IEnumerable<AchievementModel> Achievements;
            public List<FisheryModel> FisheriesModel;
            public GameObjectModel FisheriesClaimableCollectionsCountModel;
            public PlayerPreferences preferences;
            public QualityLevel qualityLevel;
            public bool connectedWithFacebook;
            public bool changeNamePossible;

        }

        /// <summary>
        /// Aktuelle ausgewählter Tab
        /// </summary>

        private PlayerProfileTab currentTab;

        public ProfileState() : base()
        {

        }

        protected override ProfileWindow.Model ConvertStateModelToWindowModel(Model stateModel)
        {
            // FishRecordCaughtByPlayer is true only when the best fish and its fish data both
            // exist and that fish is visible. The short-circuit checks turn a missing best fish
            // into false instead of a null access. SettingsModel stays null when no preferences
            // were given.
            return new ProfileWindow.Model
            {
                PlayerModel = stateModel.PlayerModel,
                Achievements = stateModel.Achievements,
                FisheriesModel = stateModel.FisheriesModel.Where(f=>f.IsActive).ToList(),
                FisheriesClaimableCollectionsCountModel = stateModel.FisheriesClaimableCollectionsCountModel,
                FishRecordCaughtByPlayer = stateModel.PlayerModel.Profile.BestFish != null && stateModel.PlayerModel.Profile.BestFish.Fish !=null && Game.FisheryManager.VisibleFish.IsFishVisible(stateModel.PlayerModel.Profile.BestFish.Fish.Id),
                SettingsModel = stateModel.preferences != null ? new SettingsPanel.Model(stateModel.preferences, stateModel.qualityLevel, stateModel.connectedWithFacebook,stateModel.changeNamePossible, Game.AccountManager.IsSocialLogged,Game.PlayerManager.PlayerNumber.ToString(),Game.PlayerManager.Player.Profile.Name, Game.AccountManager.IsAccountLinked) : null
            };
        }

        protected override void OnWindowSetup()
        {
            base.OnWindowSetup();
            // Runs after the base setup so the tab switch is applied to the freshly set-up window.
            SetupWindowTab();
        }

        public void ShowAchievementsTab()
        {
            currentTab = PlayerProfileTab.ACHIEVEMENTS;
            SetupWindow();
        }

        public void ShowCollectionsTab()
        {
            currentTab = PlayerProfileTab.COLLECTIONS;
            SetupWindow();
        }

        public void ShowProfileTab()
        {
            currentTab = PlayerProfileTab.PROFILE;
            SetupWindow();
        }


        private void SetupWindowTab()
        {
            // When no window exists yet, no tab is opened. Tab values other than these three cases
            // are ignored.
            if (window != null)
            {
                switch (currentTab)
                {
                    case PlayerProfileTab.ACHIEVEMENTS:
                        {
                            window.OpenOnAchievementsTab();
                            break;
                        }

                    case PlayerProfileTab.COLLECTIONS:
                        {
                            window.OpenOnFishCollectionTab();
                            break;
                        }

                    case PlayerProfileTab.PROFILE:
                        {
                            window.OpenOnProfileTab();
                            break;
                        }
                }
            }
        }

    }
}
