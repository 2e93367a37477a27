namespace Assets.Code.StateMachines.GameStateMachine
{
    public class MyProfileState : ProfileState
    {
        protected override void OnStartState()
        {
            base.OnStartState();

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
            window.increaseQualityLevelButtonClicked += Game.QualityManager.IncreaseQualityLevel;
            window.decreaseQualityLevelButtonClicked += Game.QualityManager.DecreaseQualityLevel;
            window.connectSocial += Game.AccountManager.ConnectSocial;
            window.loginSocial += OnLoginSocial;
            window.logoutSocial += OnLogoutSocial;
            window.languageButtonClicked += OnLanguageButtonClicked;
        }

        protected override void OnPauseState()
        {
            base.OnPauseState();
            window.increaseQualityLevelButtonClicked -= Game.QualityManager.IncreaseQualityLevel;
            window.decreaseQualityLevelButtonClicked -= Game.QualityManager.DecreaseQualityLevel;
            window.connectSocial -= Game.AccountManager.ConnectSocial;
            window.loginSocial -= OnLoginSocial;
            window.logoutSocial -= OnLogoutSocial;
            window.languageButtonClicked -= OnLanguageButtonClicked;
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
