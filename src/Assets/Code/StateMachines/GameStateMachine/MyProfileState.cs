using Assets.Code.Enums;
using Assets.Code.Model.Messages;
using Assets.Code.Model.Player;
using Assets.Code.Utils;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MyProfileState : ProfileState
    {
        protected override void OnStartState()
        {
            base.OnStartState();
            SetupFromPlayer();
        }

        private void SetupFromPlayer()
        {
            Setup(new Model
            {
                PlayerModel = Game.PlayerManager.Player,
                Achievements = Game.AchievementManager.Achievements,
                FisheriesModel = Game.FisheryManager.FisheryModels,
                FisheriesClaimableCollectionsCountModel = Game.FisheryManager.AllClaimableCollectionsCountModel,
                preferences = Game.PlayerPreferencesManager.Preferences,
                qualityLevel = Game.QualityManager.QualityLevel,
                connectedWithFacebook = Game.PlayerManager.IsConnectedWithFacebook,
                changeNamePossible = Game.PlayerManager.IsNameChangePossible
            });
        }

        protected override void OnResumeState()
        {
            base.OnResumeState();
            window.increaseQualityLevelButtonClicked += OnIncreaseQualityLevel;
            window.decreaseQualityLevelButtonClicked += OnDecreaseQualityLevel;
            window.connectSocial += Game.AccountManager.ConnectSocial;
            window.loginSocial += OnLoginSocial;
            window.logoutSocial += OnLogoutSocial;
            window.languageButtonClicked += OnLanguageButtonClicked;
            window.claimAchievementRewards += OnClaimAchievementRewards;
            window.claimedFishCollectionReward += OnClaimFishCollectionReward;
            window.soundButtonToggled += OnSoundButtonToggled;
            window.musicButtonToggled += OnMusicButtonToggled;
            window.vibrationsButtonToggled += OnVibrationsButtonToggled;
            window.measurmentSystemSelected += OnMeasurementSystemSelected;
            window.connectWithFacebookToggled += OnConnectWithFacebookToggled;
            window.setPlayerName += OnSetPlayerName;
            window.sendFeedback += Game.NativeManager.SendFeedbackMail;
            window.openFBGroup += OnOpenFBGroup;
            Game.QualityManager.qualityLevelChanged += OnQualityLevelChanged;
            window.SetupSetPlayerNameButton(Game.PlayerManager.IsNameChangePossible);
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.increaseQualityLevelButtonClicked -= OnIncreaseQualityLevel;
            window.decreaseQualityLevelButtonClicked -= OnDecreaseQualityLevel;
            window.connectSocial -= Game.AccountManager.ConnectSocial;
            window.loginSocial -= OnLoginSocial;
            window.logoutSocial -= OnLogoutSocial;
            window.languageButtonClicked -= OnLanguageButtonClicked;
            window.claimAchievementRewards -= OnClaimAchievementRewards;
            window.claimedFishCollectionReward -= OnClaimFishCollectionReward;
            window.soundButtonToggled -= OnSoundButtonToggled;
            window.musicButtonToggled -= OnMusicButtonToggled;
            window.vibrationsButtonToggled -= OnVibrationsButtonToggled;
            window.measurmentSystemSelected -= OnMeasurementSystemSelected;
            window.connectWithFacebookToggled -= OnConnectWithFacebookToggled;
            window.setPlayerName -= OnSetPlayerName;
            window.sendFeedback -= Game.NativeManager.SendFeedbackMail;
            window.openFBGroup -= OnOpenFBGroup;
            Game.QualityManager.qualityLevelChanged -= OnQualityLevelChanged;
        }

        public void ShowSettingsTab()
        {
            if (window != null)
            {
                window.OpenSettingsTab();
            }
        }

        private void OnLanguageButtonClicked()
        {
            ChangeState<ChooseLanguageWindowState>().Setup(new View.Windows.ChooseLanguageWindow.Model
            {
                allLanguages = Content.AllLanguages,
                currentLanguage = Content.GetLanguage(Game.LockitManager.GetLanguage())
            });
        }

        // A level that the player chooses is kept in the preferences, as a stabilized one is.
        private void OnIncreaseQualityLevel()
        {
            Game.QualityManager.IncreaseQualityLevel();
            Game.PlayerPreferencesManager.QualityLevel = Game.QualityManager.QualityLevel;
        }

        private void OnDecreaseQualityLevel()
        {
            Game.QualityManager.DecreaseQualityLevel();
            Game.PlayerPreferencesManager.QualityLevel = Game.QualityManager.QualityLevel;
        }

        private void OnQualityLevelChanged(QualityLevel qualityLevel)
        {
            window.SetupQualityLevel(qualityLevel);
        }

        private void OnSoundButtonToggled(bool enabled)
        {
            Game.PlayerPreferencesManager.Preferences.SoundEnabled = enabled;
        }

        private void OnMusicButtonToggled(bool enabled)
        {
            Game.PlayerPreferencesManager.Preferences.MusicEnabled = enabled;
        }

        private void OnVibrationsButtonToggled(bool enabled)
        {
            Game.PlayerPreferencesManager.Preferences.VibrationsEnabled = enabled;
            if (enabled)
            {
                Game.VibrationManager.EnableVibrations();
            }
            else
            {
                Game.VibrationManager.DisableVibrations();
            }
        }

        private void OnMeasurementSystemSelected(string measurementSystem)
        {
            Game.PlayerPreferencesManager.Preferences.MeasuremementSystem = measurementSystem;
        }

        private void OnConnectWithFacebookToggled(bool connect)
        {
            if (connect)
            {
                Game.FacebookManager.ConnectWithFacebook(DoNothing, () => { SetupFromPlayer(); ShowSettingsTab(); });
            }
            else
            {
                Game.FacebookManager.DisconnectFromFacebook(DoNothing, DoNothing);
            }
        }

        private void OnSetPlayerName()
        {
            SetPlayerNameState setPlayerNameState = ChangeState<SetPlayerNameState>();
            setPlayerNameState.nameChanged += () => { SetupFromPlayer(); ShowSettingsTab(); };
            setPlayerNameState.Setup(new ChangeNameMessage(Content.Settings.MinPlayerNameLength, Content.Settings.MaxPlayerNameLength, Game.PlayerManager.Player.Profile.Name));
        }

        private void OnOpenFBGroup()
        {
            Helper.OpenURL(Content.Settings.FacebookGroupLink);
        }

        private void OnClaimAchievementRewards(string achievementId)
        {
            Game.AchievementManager.ClaimAchievement(achievementId, reward =>
            {
                window.ShowClaimAchievementRewardsAnimation(achievementId);
                Game.RewardManager.ShowAndClaim(reward);
            });
        }

        private void OnClaimFishCollectionReward(FisheryModel fishery, string collectionId)
        {
            Game.FishCollectionManager.ClaimFishCollection(fishery.Id, collectionId, reward =>
            {
                window.ShowClaimCollectionRewardsAnimation(collectionId);
                Game.RewardManager.ShowAndClaim(reward);
            });
        }

        private void OnLoginSocial()
        {
            Game.AccountManager.AuthenticateSocial(false, true);
        }

        private void OnLogoutSocial()
        {
            Game.AccountManager.LogOut(success => { });
        }
    }
}
