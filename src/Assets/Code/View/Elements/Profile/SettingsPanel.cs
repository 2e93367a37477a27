/*
 * Settings tab of a tabbed window: it shows player preferences, quality level, player id and
 * account-link state from a Model, and turns button input into public events for a controller to
 * act on. Awake attaches the button callbacks once, while Setup can run again and only pushes
 * state into the widgets, storing the model for SetupLoginText. The panel never changes
 * preferences itself; each handler forwards to its event or OrderedDelegate.
 */
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.View.Buttons;
using Assets.Code.View.Injectors;
using Assets.Code.View.TabbedPanels;
using Dallato;
using System;
using UnityEngine;

namespace Assets.Code.View.Elements.Profile
{
    public class SettingsPanel : TabbedWindowPanel<SettingsPanel.Model>
    {
        /// <summary>
        /// Snapshot of everything Setup needs, set only through the constructor, so showing new
        /// state means building a new Model and passing it to Setup again.
        /// </summary>
        public class Model
        {
            public Model(PlayerPreferences preferences, QualityLevel qualityLevel, bool connectedWithFacebook, bool changeNamePossible, bool isLogedBySocial, string playerId, string playerName, bool isAccountLinked)
            {
                Preferences = preferences;
                QualityLevel = qualityLevel;
                ConnectedWithFacebook = connectedWithFacebook;
                NameChangePossible = changeNamePossible;
                IsLogedBySocial = isLogedBySocial;
                this.PlayerId = playerId;
                this.PlayerName = playerName;
                this.IsAccountLinked = isAccountLinked;
            }

            public PlayerPreferences Preferences { get; private set; }

            public QualityLevel QualityLevel { get; private set; }

            public bool ConnectedWithFacebook { get; private set; }

            public bool NameChangePossible { get; private set; }

            public bool IsLogedBySocial { get; private set; }

            public string PlayerId { get; private set; }

            public string PlayerName { get; private set; }

            public bool IsAccountLinked { get; private set; }
        }

        [SerializeField]
        private ButtonInjector soundButton;
        [SerializeField]
        private ButtonInjector vibrationsButton;
        [SerializeField]
        private RadioButtonInjector kgsButton;
        [SerializeField]
        private RadioButtonInjector lbsButton;
        [SerializeField]
        private ButtonInjector devicesButton;
        [SerializeField]
        private ButtonInjector connectWithFacebookButton;
        [SerializeField]
        private RadioButtons metricalSystemButtons;
        [SerializeField]
        private ButtonInjector decreaseQualityButton;
        [SerializeField]
        private ButtonInjector increaseQualityButton;
        [SerializeField]
        private GameObject qualityPart;
        [SerializeField]
        private TextContent qualityLabel;
        [SerializeField]
        private ButtonInjector setPlayerNameButton;
        [SerializeField]
        private TextContent playerIdText;
        [SerializeField]
        private TextContent loginText;
        [SerializeField]
        private TextContent loginTitle;
        [SerializeField]
        private ButtonInjector sendFeedbackButton;
        [SerializeField]
        private ButtonInjector openFBGroupButton;        
        [SerializeField]
        private ButtonInjector loginSocialButton;
        [SerializeField]
        private ButtonInjector gameCenterLoginButton;
        [SerializeField]
        private ButtonInjector logoutSocialButton;
        [SerializeField]
        private ButtonInjector logoutGameCenterButton;
        [SerializeField]
        private Button termsOfUseButton;
        [SerializeField]
        private Button adoButton;
        [SerializeField]
        private ButtonInjector languageButtonInjector;
        [SerializeField]
        private PackLayout packLayout;

        [SerializeField]
        private GameObject[] elementsToDisableOnFacebook;

        private bool isAuthenticated;
        /// <summary>
        /// The model from the last Setup call; SetupLoginText reads it, so it is null until Setup
        /// has run.
        /// </summary>
        private Model data;

        /// <summary>
        /// Events are null until something subscribes, so every On... handler below checks for null
        /// before raising one.
        /// </summary>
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
        /// Unlike the events above, these are created up front, so they are invoked without a null
        /// check.
        /// </summary>
        public OrderedDelegate termsOfUseClicked = new OrderedDelegate();
        public OrderedDelegate adoClicked = new OrderedDelegate();

        protected void Awake()
        {
            // In production builds the quality controls are hidden, though their click handlers
            // are still attached below.
            if (Config.ProductionEnvironment)
            {
                qualityPart.SetActive(false);
            }
            soundButton.toggled += OnSoundButtonToggled;
            vibrationsButton.toggled += OnVibrationsButtonToggled;
            metricalSystemButtons.RegisterOnButtonSelectedCallback(OnMetricalSystemSelected);
            connectWithFacebookButton.toggled += OnConnectWithFacebookButtonToggled;
            decreaseQualityButton.clicked += OnDecreaseQualityButtonClicked;
            increaseQualityButton.clicked += OnIncreaseQualityButtonClicked;
            setPlayerNameButton.clicked += OnSetPlayerNameButtonClicked;
            // Both login buttons share one handler, so loginSocial fires for either; the two
            // logout buttons likewise both raise logoutSocial.
            loginSocialButton.clicked += OnLoginSocialClicked;
            gameCenterLoginButton.clicked += OnLoginSocialClicked;
            logoutSocialButton.clicked += OnLogoutSocialClicked;
            logoutGameCenterButton.clicked += OnLogoutSocialClicked;
            sendFeedbackButton.clicked += OnSendFeedbackClicked;
            openFBGroupButton.clicked += OnOpenFBGroupClicked;
            // The lambdas drop the Button argument these clicked callbacks pass and invoke the
            // parameterless OrderedDelegates.
            termsOfUseButton.clicked += (Button button) => { termsOfUseClicked.Invoke(); };
            adoButton.clicked += (Button button) => { adoClicked.Invoke(); };
            languageButtonInjector.clicked += OnLanguageButtonClicked;
        }

        public override void Setup(Model data)
        {
            // Must come before SetupLoginText, which reads this.data instead of taking a
            // parameter.
            this.data = data;

            soundButton.Component.SetToggle(data.Preferences.SoundEnabled);
            vibrationsButton.Component.SetToggle(data.Preferences.VibrationsEnabled);
            connectWithFacebookButton.Component.SetToggle(data.ConnectedWithFacebook);
            setPlayerNameButton.Component.SetEnabled(data.NameChangePossible);

            // Any value other than IMPERIAL, METRIC included, selects the kg button.
            if (data.Preferences.MeasuremementSystem == MeasurementSystem.IMPERIAL)
            {
                metricalSystemButtons.Select(lbsButton.Component);
            }
            else
            {
                metricalSystemButtons.Select(kgsButton.Component);
            }

            // Uses the public overload, which sets only the quality label.
            Setup(data.QualityLevel);
            playerIdText.Text = data.PlayerId;
            SetupLoginText();
            // IsAccountLinked decides which of the social login and logout buttons are visible.
            SetupSocialButtons(data.IsAccountLinked);
        }

        /// <summary>
        /// Always routes to the Android layout, whatever the platform.
        /// </summary>
        private void SetupSocialButtons(bool isLinked)
        {
            SetupSocialButtonsForAndroid(isLinked);
        }

        /// <summary>
        /// Exactly one of login or logout is visible: unlinked shows login, linked shows logout,
        /// and both game-center buttons stay hidden.
        /// </summary>
        private void SetupSocialButtonsForAndroid(bool isLinked)
        {
            loginSocialButton.gameObject.SetActive(!isLinked);
            gameCenterLoginButton.gameObject.SetActive(false);
            logoutSocialButton.gameObject.SetActive(isLinked);
            logoutGameCenterButton.gameObject.SetActive(false);
        }

        /// <summary>
        /// Mirror of the Android layout using the game-center buttons, with the logout button shown
        /// but disabled when linked.
        /// </summary>
        private void SetupSocialButtonsForIOS(bool isLinked)
        {
            loginSocialButton.gameObject.SetActive(false);
            gameCenterLoginButton.gameObject.SetActive(!isLinked);
            logoutSocialButton.gameObject.SetActive(false);
            logoutGameCenterButton.gameObject.SetActive(isLinked);
            logoutGameCenterButton.Component.SetEnabled(false);
        }

        private void OnLoginSocialClicked()
        {
            if (loginSocial != null)
            {
                loginSocial();
            }
        }

        private void OnLogoutSocialClicked()
        {
            if (logoutSocial != null)
            {
                logoutSocial();
            }
        }

        private void OnLanguageButtonClicked()
        {
            if (languageButtonClicked != null)
            {
                languageButtonClicked();
            }
        }

        private void OnSendFeedbackClicked()
        {
            if (sendFeedback != null)
            {
                sendFeedback();
            }
        }

        private void OnOpenFBGroupClicked()
        {
            if (openFBGroup != null)
            {
                openFBGroup();
            }
        }

        /// <summary>
        /// Picks a text and title Lockit key pair by link state and fills the {USER_NAME}
        /// placeholder with PlayerName; the unlinked title gets no substitution. If PlayerName is
        /// null, string.Replace treats it as empty and the placeholder is simply removed.
        /// </summary>
        private void SetupLoginText()
        {
            string androidTextID = "settings_not_loged_by_social_android";
            string accountLinkedTextID = "settings_account_linked_android";
            string loginTitleID = "settings_game_center_connect_account_android";
            string loginTitleID_connected = "settings_game_center_connect_account_android_linked";
            if (!data.IsAccountLinked)
            {
                loginText.Text = Lockit.GetLockit(androidTextID).Replace("{USER_NAME}", data.PlayerName);
                loginTitle.Text = Lockit.GetLockit(loginTitleID);
            }
            else
            {
                loginText.Text = Lockit.GetLockit(accountLinkedTextID).Replace("{USER_NAME}", data.PlayerName);
                loginTitle.Text = Lockit.GetLockit(loginTitleID_connected).Replace("{USER_NAME}", data.PlayerName);
            }
        }

        /// <summary>
        /// Public so the quality label can be refreshed alone after a quality change; the text is
        /// built from the enum value's ToString() appended to a fixed prefix, not from a Lockit
        /// key.
        /// </summary>
        public void Setup(QualityLevel qualityLevel)
        {
            qualityLabel.Text = "Quality level: " + qualityLevel.ToString();
        }

        /// <summary>
        /// Lets a caller enable or disable renaming without a full Setup, replacing the
        /// NameChangePossible state Setup applied.
        /// </summary>
        public void SetupSetPlayerNameButton(bool enabled)
        {
            setPlayerNameButton.Component.SetEnabled(enabled);
        }

        /// <summary>
        /// The kg button yields METRIC and any other button, here the lbs one, yields IMPERIAL;
        /// that value is what the string-typed event carries.
        /// </summary>
        private void OnMetricalSystemSelected(Button button)
        {
            if (measurmentSystemSelected != null)
            {
                measurmentSystemSelected(button == kgsButton.Component ? MeasurementSystem.METRIC : MeasurementSystem.IMPERIAL);
            }
        }

        private void OnMusicButtonToggled(bool isToggled)
        {
            if (musicButtonToggled != null)
            {
                musicButtonToggled(isToggled);
            }
        }

        private void OnSoundButtonToggled(bool isToggled)
        {
            if (soundButtonToggled != null)
            {
                soundButtonToggled(isToggled);
            }
        }

        private void OnVibrationsButtonToggled(bool isToggled)
        {
            if (vibrationsButtonToggled != null)
            {
                vibrationsButtonToggled(isToggled);
            }
        }

        private void OnConnectWithFacebookButtonToggled(bool isToggled)
        {
            if (connectWithFacebookToggled != null)
            {
                connectWithFacebookToggled(isToggled);
            }
        }

        private void OnDecreaseQualityButtonClicked()
        {
            if (decreaseQualityLevelButtonClicked != null)
            {
                decreaseQualityLevelButtonClicked();
            }
        }

        private void OnIncreaseQualityButtonClicked()
        {
            if (increaseQualityLevelButtonClicked != null)
            {
                increaseQualityLevelButtonClicked();
            }
        }

        private void OnSetPlayerNameButtonClicked()
        {
            if (setPlayerName != null)
            {
                setPlayerName();
            }
        }
    }
}
