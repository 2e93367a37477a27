/*
 * Builds and owns the game's managers. In Awake it creates a context object, then makes one
 * manager per serialized prefab, or reuses one already in the scene, and keeps the ones it sets up
 * in a list. Every listed manager then gets the same lifecycle calls in creation order: OnCreated,
 * OnGameStarted, OnConfigChosen once config loads, SetupWithContentModel followed by
 * OnGameModelAvailable once content arrives, and OnGameStopped on restart. A restart requested off
 * the main thread is stored and carried out in the next Update. Each frame the main camera is also
 * fitted to a safe-area rectangle, and two black side cameras cover the strips outside it.
 */
using System.Collections.Generic;
using Assets.Code.Managers;
using Assets.Code.Managers.Analytics;
using Assets.Code.Managers.Assets;
using Assets.Code.Managers.Clan;
using Assets.Code.Managers.Configs;
using Assets.Code.Managers.Network;
using Assets.Code.Managers.Player;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.StateMachines.GameStateMachine;
using Assets.Code.Utils;
using Assets.Code.Utils.Logging;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.SceneManagement;
using Dallato;

namespace Assets.Code
{
    /// <summary>
    /// Reached through the static Instance property. Every public manager property returns a field
    /// that InitManagers fills during Awake, so all of them are null before Awake runs.
    /// </summary>
    public class Game : MonoBehaviour
    {
        /// <summary>
        /// Tag passed to Log.Info when a restart is logged.
        /// </summary>
        private const string TAG = "Game";

        /// <summary>
        /// Prefabs assigned in the inspector. InitManagers hands each one to InitManager or
        /// InitPermanentManager, which only clones it when no object of that manager type is
        /// already loaded.
        /// </summary>
        [SerializeField] private AchievementManager achievementManagerPrefab;
        [SerializeField] private AnalyticsManager analyticsManagerPrefab;
        [SerializeField] private AssetManager assetManagerPrefab;

        [SerializeField] private FishRankingManager fishRankingManagerPrefab;
        
        [SerializeField] private BuffManager buffManagerPrefab;
        [SerializeField] private FishCollectionManager fishCollectionManagerPrefab;
        [SerializeField] private ChampionshipManager championshipManagerPrefab;
        [SerializeField] private TestClanManager testClanManagerPrefab;
        [SerializeField] private ConfigManager configManagerPrefab;
        [SerializeField] private ConnectionManager connectionManagerPrefab;
        [SerializeField] private ContentManager contentManagerPrefab;
        [SerializeField] private CrashManager crashManagerPrefab;
        [SerializeField] private EquipmentManager equipmentManagerPrefab;
        [SerializeField] private FacebookManager facebookManagerPrefab;
        [SerializeField] private FisheryManager fisheryManagerPrefab;
        [SerializeField] private FishingManager fishingManagerPrefab;
        [SerializeField] private FishManager fishManagerPrefab;

        /// <summary>
        /// The state machine is built through the same InitManager path, so it gets the same
        /// lifecycle calls as the managers. Its slot in InitManagers sets when it receives each
        /// broadcast.
        /// </summary>
        [SerializeField] private GameStateMachine gameStateMachinePrefab;

        [SerializeField] private GearManager gearManagerPrefab;

        [SerializeField] private HockeyAppManager hockeyAppManagerPrefab;
        [SerializeField] private LockitManager lockitManagerPrefab;
        [SerializeField] private LoggerManager loggerManagerPrefab;
        [SerializeField] private LureManager lureManagerPrefab;
        [SerializeField] private NativeManager nativeManagerPrefab;
        [SerializeField] private PaymentManager paymentManagerPrefab;
        [SerializeField] private PlayerManager playerManagerPrefab;
        [SerializeField] private PlayerPreferencesManager playerPreferencesManagerPrefab;
        [SerializeField] private QualityManager qualityManagerPrefab;
        [SerializeField] private QuestManager questManagerPrefab;
        [SerializeField] private RewardManager rewardManagerPrefab;
        [SerializeField] private MessagesManager messagesManagerPrefab;
        [SerializeField] private ShopManager shopManagerPrefab;
        [SerializeField] private SoundManager soundManagerPrefab;
        [SerializeField] private SplashScreenManager splashScreenManagerPrefab;
        [SerializeField] private StaticManager staticManagerPrefab;
        [SerializeField] private TimerManager timerManagerPrefab;
        [SerializeField] private TutorialManager tutorialManagerPrefab;
        [SerializeField] private VibrationManager vibrationManagerPrefab;
        [SerializeField] private WindowManager windowManagerPrefab;
        [SerializeField] private FreeRewardManager freeRewardManagerPrefab;
        [SerializeField] private DuelsManager duelsManagerPrefab;
        [SerializeField] private LevelManager levelManagerPrefab;
        [SerializeField] private RateUsManager rateUsManagerPrefab;
        [SerializeField] private GooglePlayServicesManager googlePlayServicesManagerPrefab;
        [SerializeField] private AccountManager accountManagerPrefab;
        [SerializeField] private LockFeatureManager lockFeatureManagerPrefab;
        [SerializeField] private DuelBoosterManager duelBoosterPrefab;
        [SerializeField] private EventsManager eventsManagerPrefab;
        [SerializeField] private OfferedBundleManager offerPackManagerPrefab;
        [SerializeField] private RewardedAdsManager rewardedAdsManagerPrefab;
        [SerializeField] private WindowIntroductionManager windowIntroductionManagerPrefab;
        [SerializeField] private ClanWallManager clanWallManagerPrefab;
        [SerializeField] private GiftCodeManager giftCodeManagerPrefab;
        [SerializeField] private KeyboardManager keyboardManagerPrefab;
        [SerializeField] private RodoManager rodoManagerPrefab;
        [SerializeField] private NewContentManager newContentManagerPrefab;
        [SerializeField] private ChallengesManager challengesManagerPrefab;

        /// <summary>
        /// Static backing field for Context. CreateContext gives both the same new object on every
        /// Awake, so a later Game replaces the context of an earlier one.
        /// </summary>
        private static AssetBundleEntryModelContext context;

        public static AssetBundleEntryModelContext Context { get; private set; }

        public AchievementManager AchievementManager
        {
            get { return achievementManager; }
        }

        public AnalyticsManager AnalyticsManager
        {
            get { return analyticsManager; }
        }

        public AssetManager AssetManager
        {
            get { return assetManager; }
        }

        public FishRankingManager FishRankingManager
        {
            get { return fishRankingManager; }
        }

        public BuffManager BuffManager
        {
            get { return buffManager; }
        }

        public ChampionshipManager ChampionshipManager
        {
            get { return championshipManager; }
        }

        public ConfigManager ConfigManager
        {
            get { return configManager; }
        }

        public ConnectionManager ConnectionManager
        {
            get { return connectionManager; }
        }

        public ContentManager ContentManager
        {
            get { return contentManager; }
        }

        public CrashManager CrashManager
        {
            get { return crashManager; }
        }

        public EquipmentManager EquipmentManager
        {
            get { return equipmentManager; }
        }

        public FacebookManager FacebookManager
        {
            get { return facebookManager; }
        }

        public FishCollectionManager FishCollectionManager
        {
            get { return fishCollectionManager; }
        }

        public FisheryManager FisheryManager
        {
            get { return fisheryManager; }
        }

        public FishingManager FishingManager
        {
            get { return fishingManager; }
        }

        public FishManager FishManager
        {
            get { return fishManager; }
        }

        public GameStateMachine GameStateMachine
        {
            get { return gameStateMachine; }
        }

        public GearManager GearManager
        {
            get { return gearManager; }
        }

        public HockeyAppManager HockeyAppManager
        {
            get { return hockeyAppManager; }
        }

        public LockitManager LockitManager
        {
            get { return lockitManager; }
        }

        public LoggerManager LoggerManager
        {
            get { return loggerManager; }
        }

        public LureManager LureManager
        {
            get { return lureManager; }
        }

        public NativeManager NativeManager
        {
            get { return nativeManager; }
        }

        public PaymentManager PaymentManager
        {
            get { return paymentManager; }
        }

        public PlayerManager PlayerManager
        {
            get { return playerManager; }
        }

        public PlayerPreferencesManager PlayerPreferencesManager
        {
            get { return playerPreferencesManager; }
        }

        public QualityManager QualityManager
        {
            get { return qualityManager; }
        }

        public QuestManager QuestManager
        {
            get { return questManager; }
        }

        public RewardManager RewardManager
        {
            get { return rewardManager; }
        }

        public MessagesManager MessagesManager
        {
            get { return messagesManager; }
        }

        public ShopManager ShopManager
        {
            get { return shopManager; }
        }

        public SoundManager SoundManager
        {
            get { return soundManager; }
        }

        public SplashScreenManager SplashScreenManager
        {
            get { return splashScreenManager; }
        }

        public StaticManager StaticManager
        {
            get { return staticManager; }
        }

        public TimerManager TimerManager
        {
            get { return timerManager; }
        }

        public TutorialManager TutorialManager
        {
            get { return tutorialManager; }
        }

        public VibrationManager VibrationManager
        {
            get { return vibrationManager; }
        }

        public WindowManager WindowManager
        {
            get { return windowManager; }
        }

        public FreeRewardManager FreeRewardManager
        {
            get { return freeRewardManager; }
        }

        public DuelsManager DuelsManager
        {
            get { return duelsManager; }
        }

        public LevelManager LevelManager
        {
            get { return levelManager; }
        }

        public GooglePlayServicesManager GooglePlayServicesManager
        {
            get { return googlePlayServicesManager; }
        }

        public RateUsManager RateUsManager
        {
            get { return rateUsManager; }
        }

        public AccountManager AccountManager
        {
            get { return accountManager; }
        }

        public DuelBoosterManager DuelBoosterManager
        {
            get { return duelBoosterManager; }
        }

        public LockFeatureManager LockFeatureManager
        {
            get { return lockFeatureManager; }
        }

        public EventsManager EventsManager
        {
            get { return eventsManager; }
        }

        /// <summary>
        /// The property name differs from its type, OfferedBundleManager. Search for both names
        /// when tracing its use.
        /// </summary>
        public OfferedBundleManager OfferPackManager
        {
            get { return offerPackManager; }
        }

        public RewardedAdsManager RewardedAdsManager
        {
            get { return rewardedAdsManager; }
        }

        public WindowIntroductionManager WindowIntroductionManager
        {
            get { return windowIntroductionManager; }
        }

        public ClanWallManager ClanWallManager
        {
            get { return clanWallManager; }
        }

        public GiftCodeManager GiftCodeManager
        {
            get { return giftCodeManager; }
        }

        public TestClanManager TestClanManager
        {
            get { return testClanManager; }
        }

        public NewContentManager NewContentManager
        {
            get { return newContentManager; }
        }

        public ChallengesManager ChallengesManager
        {
            get { return challengesManager; }
        }


        /// <summary>
        /// Filled once by InitManagers. A field may hold an object that InitManager found already
        /// loaded instead of a fresh clone. Such an object is not added to managers and so receives
        /// none of this Game's broadcasts.
        /// </summary>
        private AchievementManager achievementManager;
        private AnalyticsManager analyticsManager;
        private AssetManager assetManager;
        private FishRankingManager fishRankingManager;
        private BuffManager buffManager;
        private FishCollectionManager fishCollectionManager;
        private ChampionshipManager championshipManager;
        private TestClanManager testClanManager;
        private ConfigManager configManager;
        private ConnectionManager connectionManager;
        private ContentManager contentManager;
        private CrashManager crashManager;
        private EquipmentManager equipmentManager;
        private FacebookManager facebookManager;
        private FisheryManager fisheryManager;
        private FishingManager fishingManager;
        private FishManager fishManager;
        private GameStateMachine gameStateMachine;
        private GearManager gearManager;
        private HockeyAppManager hockeyAppManager;
        private LockitManager lockitManager;
        private LoggerManager loggerManager;
        private LureManager lureManager;
        private NativeManager nativeManager;
        private PaymentManager paymentManager;
        private PlayerManager playerManager;
        private PlayerPreferencesManager playerPreferencesManager;
        private QualityManager qualityManager;
        private QuestManager questManager;
        private RewardManager rewardManager;
        private MessagesManager messagesManager;
        private ShopManager shopManager;
        private SoundManager soundManager;
        private SplashScreenManager splashScreenManager;
        private StaticManager staticManager;
        private TimerManager timerManager;
        private TutorialManager tutorialManager;
        private VibrationManager vibrationManager;
        private WindowManager windowManager;
        private FreeRewardManager freeRewardManager;
        private DuelsManager duelsManager;
        private LevelManager levelManager;
        private GooglePlayServicesManager googlePlayServicesManager;
        private LockFeatureManager lockFeatureManager;
        private DuelBoosterManager duelBoosterManager;
        private RateUsManager rateUsManager;
        private AccountManager accountManager;
        private EventsManager eventsManager;
        private OfferedBundleManager offerPackManager;
        private RewardedAdsManager rewardedAdsManager;
        private WindowIntroductionManager windowIntroductionManager;
        private ClanWallManager clanWallManager;
        private GiftCodeManager giftCodeManager;
        private NewContentManager newContentManager;
        private KeyboardManager keyboardManager;
        /// <summary>
        /// Same shape as the other accessors, written inline next to their fields.
        /// </summary>
        public KeyboardManager KeyboardManager { get { return keyboardManager; } }
        private RodoManager rodoManager;
        public RodoManager RodoManager { get { return rodoManager; } }
        private ChallengesManager challengesManager;

        /// <summary>
        /// Managers this Game set up, in the order InitManagers created them. Every broadcast walks
        /// the list in that order. Awake clears the list first.
        /// </summary>
        private List<AbstractGameManager> managers = new List<AbstractGameManager>();
        /// <summary>
        /// A non-null value means a restart is pending. Restart sets it off the main thread, and
        /// Update consumes it.
        /// </summary>
        private string restartGameReason;
        /// <summary>
        /// Time.realtimeSinceStartup captured at the start of Awake, the base for
        /// TimeSinceCreation.
        /// </summary>
        private float creationTime;

        /// <summary>
        /// Restarts at once on the main thread. From any other thread it only records the reason,
        /// and the next Update performs the restart. Two calls from other threads before that
        /// Update leave only the last reason. A null reason from another thread leaves nothing
        /// pending, so no restart happens.
        /// </summary>
        public void Restart(string reason)
        {
            if (NativeManager.IsMainThread)
            {
                DoRestart(reason);
            }
            else
            {
                restartGameReason = reason;
            }
        }

        /// <summary>
        /// Tells every listed manager OnGameStopped, resets Timer translations, then loads the
        /// "splash" scene. A single-mode scene load destroys objects not marked DontDestroyOnLoad.
        /// That includes this Game and the managers parented under it, but not the permanent
        /// managers, which the next Game's InitPermanentManager picks up again.
        /// </summary>
        private void DoRestart(string reason)
        {
            Log.Info(gameObject, TAG, "Restart: " + reason);

            managers.ForEach(manager => manager.OnGameStopped());
            Timer.ResetTranslations();
            SceneManager.LoadScene("splash");
        }

        /// <summary>
        /// Cached Game. Awake sets it, and Instance fills it lazily when it is empty.
        /// </summary>
        private static Game instance;

        /// <summary>
        /// Falls back to a scene search when the cache is empty. Unity's overloaded == treats a
        /// destroyed object as null, so after a scene load the next call finds the new Game. If no
        /// Game is loaded it returns null.
        /// </summary>
        public static Game Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = FindObjectOfType<Game>();
                }

                return instance;
            }
        }
        
        /// <summary>
        /// Orientation for which the viewport was last applied. setupCameraViewportToSafeArea
        /// compares against it so unforced calls skip repeated work.
        /// </summary>
        ScreenOrientation lastScreenOrientation;
        /// <summary>
        /// Side cameras and their GameObjects, made on first use by buildClipCameras and parented
        /// under this Game.
        /// </summary>
        private GameObject goCameraLeft;
        private GameObject goCameraRight;
        private Camera cameraLeft;
        private Camera cameraRight;

        /// <summary>
        /// The order matters. Context is created before any manager, so managers can read
        /// Game.Context while they are set up. The config and content callbacks are registered only
        /// after InitManagers, because configManager and contentManager are null until then.
        /// </summary>
        void Awake()
        {
            creationTime = Time.realtimeSinceStartup;
            instance = this;
            managers.Clear();
            // Failed UnityEngine.Assertions throw exceptions outside production and only log in
            // production.
            Assert.raiseExceptions = !Config.ProductionEnvironment;
            CreateContext();
            InitManagers();
            configManager.RegisterOnConfigLoaded(OnConfigLoaded);
            contentManager.contentModelAvailable += OnContentModelAvailable;
            // Forced, so the viewport is applied even if the default lastScreenOrientation happens
            // to equal the current orientation.
            setupCameraViewportToSafeArea(true);
        }

        /// <summary>
        /// Both cameras are always built together, so checking cameraRight alone tells whether both
        /// exist.
        /// </summary>
        private void buildClipCameras()
        {
            if (cameraRight != null) return;
            
            buildSideCamera("CameraClipLeft", out goCameraLeft, out cameraLeft);
            buildSideCamera("CameraClipRight", out goCameraRight, out cameraRight);
        }

        /// <summary>
        /// Makes a camera that draws nothing but a black fill over its pixelRect. cullingMask 0
        /// renders no layers. Depth 100 draws it after any camera with a lower depth, so the unsafe
        /// strips stay black.
        /// </summary>
        private void buildSideCamera(string name, out GameObject go, out Camera cam)
        {
            go = new GameObject(name);
            go.transform.parent = gameObject.transform;
            cam = go.AddComponent<Camera>();
            cam.clearFlags = CameraClearFlags.SolidColor;
            cam.backgroundColor = Color.black;
            cam.depth = 100;
            cam.cullingMask = 0;
            cam.useOcclusionCulling = false;
            cam.allowHDR = false;
            cam.allowMSAA = false;
        }

        /// <summary>
        /// Unforced calls do nothing while the orientation is unchanged, and every call does
        /// nothing when ignoreCheat returns true. lastScreenOrientation is only updated when a main
        /// camera exists, so without one the check runs again each frame. The side cameras are
        /// still built and placed either way.
        /// </summary>
        private void setupCameraViewportToSafeArea(bool force = false)
        {
            if (lastScreenOrientation == Screen.orientation && !force) return;
            if (IPhoneXSafeAreaCheat.ignoreCheat()) return;

            Rect safeArea = IPhoneXSafeAreaCheat.getSafeArea();

            Camera camera = Root.GetInstance().MainCamera;
            if (camera != null)
            {
                camera.pixelRect = safeArea;
                lastScreenOrientation = Screen.orientation;
            }

            buildClipCameras();
            cameraLeft.pixelRect = IPhoneXSafeAreaCheat.getUnSafeAreaLeft();
            cameraRight.pixelRect = IPhoneXSafeAreaCheat.getUnSafeAreaRight();
        }

        /// <summary>
        /// Start runs after every Awake in the scene, so OnGameStarted reaches managers only after
        /// all of them were created and set up. A vSyncCount of 1 waits for every vertical blank.
        /// </summary>
        void Start()
        {
            QualitySettings.vSyncCount = 1;
            managers.ForEach(manager => manager.OnGameStarted());
        }

        /// <summary>
        /// The context's platform is the RuntimePlatform name, for example "Android" on an Android
        /// build.
        /// </summary>
        private void CreateContext()
        {
            context = new AssetBundleEntryModelContext(null);
            context.StandardParameters.Platform = Application.platform.ToString();
            Context = context;
        }

        /// <summary>
        /// The reason is copied and cleared before DoRestart, so a pending restart runs only once.
        /// After a restart the viewport is forced again. Otherwise it is rechecked each frame for
        /// an orientation change.
        /// </summary>
        void Update()
        {
            if (restartGameReason != null)
            {
                string reason = restartGameReason;
                restartGameReason = null;
                DoRestart(reason);
                setupCameraViewportToSafeArea(true);
            }
            else
            {
                setupCameraViewportToSafeArea(false);
            }
        }

        /// <summary>
        /// The order here is the order of every broadcast, because InitManager appends to managers
        /// as it creates them. Moving a line changes when that manager hears OnCreated and every
        /// later callback relative to the others.
        /// </summary>
        void InitManagers()
        {
            keyboardManager = InitManager(keyboardManagerPrefab);
            rodoManager = InitManager(rodoManagerPrefab);
            newContentManager = InitManager(newContentManagerPrefab);
            offerPackManager = InitManager(offerPackManagerPrefab);
            eventsManager = InitManager(eventsManagerPrefab);
            accountManager = InitManager(accountManagerPrefab);
            rateUsManager = InitManager(rateUsManagerPrefab);
            loggerManager = InitManager(loggerManagerPrefab);
            hockeyAppManager = InitManager(hockeyAppManagerPrefab);
            crashManager = InitManager(crashManagerPrefab);
            achievementManager = InitManager(achievementManagerPrefab);
            analyticsManager = InitManager(analyticsManagerPrefab);
            // Asset and payment managers go through InitPermanentManager and outlive scene loads.
            assetManager = InitPermanentManager(assetManagerPrefab);
            fishRankingManager = InitManager(fishRankingManagerPrefab);
            buffManager = InitManager(buffManagerPrefab);
            championshipManager = InitManager(championshipManagerPrefab);
            // Awake registers OnConfigLoaded on this manager, and OnContentModelAvailable on
            // contentManager, after this method returns.
            configManager = InitManager(configManagerPrefab);
            connectionManager = InitManager(connectionManagerPrefab);
            contentManager = InitManager(contentManagerPrefab);
            equipmentManager = InitManager(equipmentManagerPrefab);
            facebookManager = InitManager(facebookManagerPrefab);
            fishCollectionManager = InitManager(fishCollectionManagerPrefab);
            fisheryManager = InitManager(fisheryManagerPrefab);
            fishingManager = InitManager(fishingManagerPrefab);
            fishManager = InitManager(fishManagerPrefab);
            gearManager = InitManager(gearManagerPrefab);
            lockitManager = InitManager(lockitManagerPrefab);
            lureManager = InitManager(lureManagerPrefab);
            nativeManager = InitManager(nativeManagerPrefab);
            paymentManager = InitPermanentManager(paymentManagerPrefab);
            playerManager = InitManager(playerManagerPrefab);
            playerPreferencesManager = InitManager(playerPreferencesManagerPrefab);
            qualityManager = InitManager(qualityManagerPrefab);
            questManager = InitManager(questManagerPrefab);
            rewardManager = InitManager(rewardManagerPrefab);
            shopManager = InitManager(shopManagerPrefab);
            soundManager = InitManager(soundManagerPrefab);
            splashScreenManager = InitManager(splashScreenManagerPrefab);
            staticManager = InitManager(staticManagerPrefab);
            timerManager = InitManager(timerManagerPrefab);
            messagesManager = InitManager(messagesManagerPrefab);
            tutorialManager = InitManager(tutorialManagerPrefab);
            vibrationManager = InitManager(vibrationManagerPrefab);
            windowManager = InitManager(windowManagerPrefab);
            duelsManager = InitManager(duelsManagerPrefab);
            levelManager = InitManager(levelManagerPrefab);
            googlePlayServicesManager = InitManager(googlePlayServicesManagerPrefab);
            lockFeatureManager = InitManager(lockFeatureManagerPrefab);
            duelBoosterManager = InitManager(duelBoosterPrefab);
            // The generic constraint requires GameStateMachine to derive from AbstractGameManager.
            gameStateMachine = InitManager(gameStateMachinePrefab);
            freeRewardManager = InitManager(freeRewardManagerPrefab);
            rewardedAdsManager = InitManager(rewardedAdsManagerPrefab);
            windowIntroductionManager = InitManager(windowIntroductionManagerPrefab);
            clanWallManager = InitManager(clanWallManagerPrefab);
            giftCodeManager = InitManager(giftCodeManagerPrefab);
            testClanManager = InitManager(testClanManagerPrefab);
            challengesManager = InitManager(challengesManagerPrefab);
        }

        /// <summary>
        /// Registered with configManager in Awake. It passes the event on as OnConfigChosen to
        /// every listed manager.
        /// </summary>
        private void OnConfigLoaded()
        {
            managers.ForEach(manager => manager.OnConfigChosen());
        }

        /// <summary>
        /// Last content model received. It stays null until contentManager raises
        /// contentModelAvailable.
        /// </summary>
        public ContentModel content;

        /// <summary>
        /// Two separate passes: every manager gets the model before any manager gets
        /// OnGameModelAvailable. That lets the second pass rely on all other managers already
        /// holding the model.
        /// </summary>
        private void OnContentModelAvailable(ContentModel contentModel)
        {
            content = contentModel;
            managers.ForEach(manager => manager.SetupWithContentModel(contentModel));
            managers.ForEach(manager => manager.OnGameModelAvailable());
        }

        /// <summary>
        /// Real time since Awake, unaffected by Time.timeScale. Example: Awake at 2.5 s and now at
        /// 10.0 s gives 7.5.
        /// </summary>
        public float TimeSinceCreation
        {
            get { return Time.realtimeSinceStartup - creationTime; }
        }

        /// <summary>
        /// If an object of type T is already loaded, it is returned as is. It is not added to
        /// managers, not given this Game, not reparented and not sent OnCreated. Otherwise the
        /// prefab is cloned and listed, given this Game, parented under it, and sent OnCreated
        /// last, so OnCreated can already use the game.
        /// </summary>
        private T InitManager<T>(T managerPrefab) where T : AbstractGameManager
        {
            T existingManager = FindObjectOfType<T>();
            if (existingManager != null)
            {
                return existingManager;
            }

            T manager = Instantiate(managerPrefab);
            managers.Add(manager);

            manager.SetupWithGame(this);
            manager.transform.SetParent(transform);
            manager.OnCreated();

            return manager;
        }

        /// <summary>
        /// When none exists, it is created through InitManager with the full setup and then kept
        /// across scene loads. When one survives from an earlier scene, it joins this Game's list
        /// and is given this Game again but gets no second OnCreated. It is appended at its
        /// InitManagers position either way, so broadcast order is unchanged.
        /// </summary>
        private T InitPermanentManager<T>(T managerPrefab) where T : AbstractGameManager
        {
            T existingManager = FindObjectOfType<T>();
            if (existingManager == null)
            {
                existingManager = InitManager(managerPrefab);
                // DontDestroyOnLoad only applies to root objects, so the parent set by InitManager
                // is removed first.
                existingManager.transform.parent = null;
                DontDestroyOnLoad(existingManager);
            }
            else
            {
                managers.Add(existingManager);
                existingManager.SetupWithGame(this);
            }

            return existingManager;
        }
    }
}
