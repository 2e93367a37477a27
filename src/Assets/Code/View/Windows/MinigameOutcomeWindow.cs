/*
 * Shows the result of a successful catch and drives its reveal through an Animator. Setup stores
 * the minigame, settings and fish animation controller, seeds the animated number texts and hooks
 * the animator's state-enter and state-exit behaviours. When the base animation state exits, the
 * weight and points figures are finalised. Entering endState finalises the currency, removes the
 * blende, applies any pending ad animation and raises animationFinished. Badges are created on
 * ShowBadges and enlarged one at a time, each started when the previous one leaves badge_enlarge.
 * While the window is enabled, touch gestures on the fish rotate or wiggle it through the
 * controller.
 */
namespace Assets.Code.View.Windows
{
    using System;
    using UnityEngine;
    using Dallato;
    using Assets.Code.Components.StatusBar;
    using Assets.Code.Controllers.Animations;
    using Assets.Code.Controllers.Animators;
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model;
    using Assets.Code.Model.Content.Fish;
    using Assets.Code.Model.Content.Setting;
    using Assets.Code.Model.Minigame;
    using Assets.Code.Utils;
    using Assets.Code.View.Elements;
    using Assets.Code.View.Elements.Minigame;
    using Assets.Code.View.Elements.StatusBar;

    public class MinigameOutcomeWindow : Window, ISetupable<MinigameModel, SettingsContentModel, FishAnimationController, FishSizeCategoryContentModel>
    {
        public static readonly string TAG = "MinigameOutcomeWindow";

        /// <summary>
        /// These names are hashed once here and compared against the hashes reported by the
        /// animator behaviours and triggers.
        /// </summary>
        private static readonly int SHOW_BADGE_TRIGGER_ID = Animator.StringToHash("show");
        private static readonly int BADGE_ENLARGE_STATE_NAME = Animator.StringToHash("badge_enlarge");

        private static readonly int BASE_ANIMATION_STATE_NAME_HASH = Animator.StringToHash("MinigameOutcomeAnimations");

        private static readonly int END_STATE_NAME_HASH = Animator.StringToHash("endState");

        private static readonly int SHOW_COMBO_POINTS_BOOL_ID = Animator.StringToHash("extraPoints");

        [Serializable]
        public struct FishStampElementInfo
        {
            public MinigameModel.FishBadge badge;
            public GameObject prefab;
        }

        public override StatusBar StatusBar 
        {
            get 
            {
                return this.statusBarElementInjector;
            }
        }

        public event Action blendeClicked;
        public event Action animationFinished;
        public event Action watchAd;
        public event Action showBiggestFish;
        public event Action howToGetBiggerFishClicked;

        [SerializeField]
        private FishInfoElement fishInfoElement;

        [SerializeField]
        private FishSizeInfoElement fishSizeInfoElement;

        [SerializeField]
        private PrecisionAnimTextContent fishWeightText;

        [SerializeField]
        private PrecisionAnimTextContent fishPointsText;

        [SerializeField]
        private PrecisionAnimTextContent softCurrencyRewardText;

        [SerializeField]
        private TextContent bonusComboPercent;

        [SerializeField]
        private GameObject fishTouchListener;

        [SerializeField]
        private PackLayout fishStampsLayout;

        [SerializeField]
        private Animator animator;

        [SerializeField]
        private Assets.Code.Utils.SerializableDictionaries.MinigameModelFishBadgeGameObjectDictionary fishBadgePrefabs;

        [SerializeField]
        private StatusBarElementInjector statusBarElementInjector;

        [SerializeField]
        private GameObject blende;
        [Header("scReward")]
        [SerializeField]
        private ButtonInjector scRewardInfoButton;

        [SerializeField]
        private ScRewardTooltip scRewardTooltip;

        [SerializeField]
        private RadialProgressElement scRewardProgressElement;

        [SerializeField]
        private SimpleAdPanelInjector adInjector;

        [SerializeField]
        private ElementVisibilityStateSwitch adStateSwitch;

        [SerializeField]
        private MinigameOutcomeWindowBestFishElementInjector bestFish;

        [SerializeField]
        private Assets.Code.Gui.Button howToGetBiggerFishButton;

        [SerializeField]
        private Widget scIcon;

        /// <summary>
        /// badges holds the instantiated badge objects in display order. currentBadge is the index
        /// of the badge now being enlarged, and badgesNotVisible stops ShowBadges from creating
        /// them twice until OnDisable resets it.
        /// </summary>
        private GameObject[] badges;
        private int currentBadge;
        private bool badgesNotVisible = true;

        private OnStateExitEventAnimatorBehaviour onStateExitAnimatorBehaviour;

        /// <summary>
        /// endStateAchieved becomes true on entering endState. animateAd records an AnimateAd
        /// request made before that point, so it can run once the end state is reached.
        /// </summary>
        private bool endStateAchieved;
        private bool animateAd;

        private FishAnimationController fishAnimationController;
        private MinigameModel minigame;
        private SettingsContentModel settings;
        
        /// <summary>
        /// Not reset in OnDisable, so the bonus sound plays at most once for the lifetime of this
        /// window.
        /// </summary>
        private bool wasSoundPlayed;

        [SerializeField]
        private bool automaticPlayAnimationSC = true;
        /// <summary>
        /// Multiplier bonus from a rewarded ad; DoAnimateAd multiplies the base reward by this
        /// value plus one.
        /// </summary>
        int adReward = 0;

        [SerializeField] private ThumbnailElementInjector currentLure;
        [SerializeField] private TextContent currentLureText;

        [SerializeField] private Assets.Code.Gui.Button detailsButton;
        [SerializeField] private Assets.Code.Gui.TemplatedInjectors.TooltipElementInjector detailsTooltip;

        protected override void Awake()
        {
            base.Awake();
            // The blende tap is registered once in Awake, unlike the fish gestures, which follow
            // enable and disable.
            Dallato.Util.GetGestureHandlers(blende).tap.Add(OnBlendeClicked);
            bestFish.Component.clicked += OnBestFishClicked;
            
            howToGetBiggerFishButton.clicked += OnHowToGetBiggerFishClicked;
            
            detailsButton.clicked += OnDetailsButtonClicked;
        }

        public void SkipAnimation()
        {
            animator.SetTrigger("skip");
        }

        public void SetupCurrentLure(Assets.Code.Model.Player.LureModel lureModel)
        {
            currentLure.Component.Setup(lureModel);
            currentLureText.Text = lureModel.NameText;
        }
        
        /// <summary>
        /// The animator behaviours are looked up and subscribed here, so the completion callbacks
        /// only fire for windows that have been set up.
        /// </summary>
        public virtual void Setup(MinigameModel minigame, SettingsContentModel settings, FishAnimationController fishAnimationController, FishSizeCategoryContentModel fishSizeCategory)
        {
            this.minigame = minigame;
            this.settings = settings;
            this.fishAnimationController = fishAnimationController;

            this.fishInfoElement.Setup(minigame.Fish);
            this.fishSizeInfoElement.Setup(fishSizeCategory);
            // Each counter is seeded with its model value and a second argument of 0.
            // OnAnimationCompleted and OnAnimationFinished later call Setup again with different
            // second arguments.
            this.softCurrencyRewardText.Setup(minigame.SoftCurrencyReward, 0);
            this.fishPointsText.Setup(minigame.BasePoints, 0);
            this.fishWeightText.Setup(minigame.Weight, 0);
            
            this.onStateExitAnimatorBehaviour = animator.GetBehaviour<OnStateExitEventAnimatorBehaviour>();
            onStateExitAnimatorBehaviour.onStateExitEvent += OnAnimationCompleted;
            OnStateEnterEventAnimatorBehaviour onStateEnterAnimatorBehaviour = this.animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>();
            onStateEnterAnimatorBehaviour.onStateEnterEvent += OnAnimationFinished;

            this.InitBonus();
            this.InitScReward();
            if (minigame.HasBestFishPlace)
            {
                bestFish.Component.Setup(minigame.BestFishPlace);
            }
            else
            {
                bestFish.gameObject.SetActive(false);
            }
            
            detailsTooltip.Component.Setup(minigame.Details);
        }

        void InitScReward()
        {
            this.scRewardTooltip.Setup(minigame.FishingCap);
            // The radial element receives the remaining share of the fishing cap. For example, a
            // Progress of 0.25 is shown as 0.75.
            this.scRewardProgressElement.Setup(1 - minigame.FishingCap.Progress);
        }

        void OnBestFishClicked()
        {
            if (showBiggestFish != null)
            {
                showBiggestFish();
            }
        }

        private void InitBonus()
        {
            // The extraPoints animator bool is true only when combo bonus points were earned.
            this.animator.SetBool(SHOW_COMBO_POINTS_BOOL_ID, this.minigame.BonusComboPoints > 0);
            // The percent shown is the combo progress scaled by the maximum bonus and divided by
            // 100, then formatted with no decimals. For example, progress 40 with a maximum of 25
            // gives 10, shown as "10%".
            this.bonusComboPercent.Text = (this.minigame.ComboProgressPercent * this.settings.MinigameCombo.MaxPercentBonusPoints / 100f).ToString("0") + "%";
        }

        public void ShowBadges()
        {
            if (badgesNotVisible)
            {
                // Creating the badges also starts their chained enlarge animation. The flag keeps
                // repeated calls from duplicating them until the window is disabled.
                this.InitStamps(this.minigame.FishBadges);
                badgesNotVisible = false;
            }
        }

        public void SetupRewardedAd(int reward)
        {
            this.adReward = reward;
            this.adStateSwitch.Visible = true;
            // Subscribes to the ad panel's click each time this is called.
            this.adInjector.Component.clicked += OnAdClicked;
            this.adInjector.Component.Setup(reward);
        }

        public void DisableAd()
        {
            this.adStateSwitch.Visible = false;
        }

        void OnAdClicked()
        {
            DelegateHelper.Invoke(this.watchAd);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            Dallato.Input.GestureHandlers handlers = Dallato.Util.GetGestureHandlers(fishTouchListener);
            // moveOut is routed to the same handler as touchUp, so dragging off the fish resumes
            // its rotation just like lifting the finger.
            handlers.touchDown.Add(this.OnFishPressed);
            handlers.move.Add(this.OnFishMove);
            handlers.touchUp.Add(this.OnFishReleased);
            handlers.moveOut.Add(this.OnFishReleased);
            handlers.tap.Add(this.OnFishTapped);
            
            scRewardInfoButton.clicked += ShowScRewardTooltip;
        }

        private void ShowScRewardTooltip()
        {
            scRewardTooltip.Show();
        }
        
        protected override void OnDisable()
        {
            // Removes exactly the handlers added in OnEnable, so enabling the window again does
            // not register them twice.
            Dallato.Input.GestureHandlers handlers = Dallato.Util.GetGestureHandlers(fishTouchListener);
            handlers.touchDown.Remove(this.OnFishPressed);
            handlers.move.Remove(this.OnFishMove);
            handlers.touchUp.Remove(this.OnFishReleased);
            handlers.moveOut.Remove(this.OnFishReleased);
            handlers.tap.Remove(this.OnFishTapped);
            scRewardInfoButton.clicked -= ShowScRewardTooltip;
            // Destroying the badges and resetting badgesNotVisible lets ShowBadges build them
            // again on the next showing.
            if (this.badges != null)
            {
                foreach (var stampInfo in this.badges)
                {
                    Destroy(stampInfo);
                }
                this.badges = null;
                badgesNotVisible = true;
            }
            base.OnDisable();
        }

        private void OnAnimationCompleted(int stateNameHash)
        {
            if (stateNameHash == BASE_ANIMATION_STATE_NAME_HASH)
            {
                // Runs when the base animation state exits. Weight is set with both arguments
                // equal, while points receive the total with the base points as second argument.
                // For example, 120 base and 30 bonus gives Setup(150, 120).
                fishWeightText.Setup(minigame.Weight, minigame.Weight);
                fishPointsText.Setup(minigame.BasePoints + minigame.BonusComboPoints, minigame.BasePoints);
            }
        }

        private void OnAnimationFinished(int stateNameHash)
        {
            // Only entering endState matters here; entering any other state is ignored.
            if(stateNameHash == END_STATE_NAME_HASH)
            {
                int softCurrencyReward = minigame.SoftCurrencyReward;
                softCurrencyRewardText.Setup(softCurrencyReward, softCurrencyReward);
                blende.SetActive(false);
                endStateAchieved = true;
                // A deferred AnimateAd request is applied before animationFinished is raised, so
                // listeners see the ad bonus already applied.
                if(animateAd)
                {
                    this.DoAnimateAd();
                } 
                DelegateHelper.Invoke(this.animationFinished);
                if (automaticPlayAnimationSC)
                {
                    this.ShowSoftCurrencyAnimationIfNeeded();
                }
                if (!wasSoundPlayed)
                {
                    wasSoundPlayed = true;
                    Sound.PlaySoundEffect(SoundName.FISH_OUT_BONUS);
                }
            }
        }

        /// <summary>
        /// When the reward is zero or negative, no claim animation runs and onFinish is called
        /// immediately.
        /// </summary>
        protected void ShowSoftCurrencyAnimationIfNeeded(Action onFinish = null)
        {
            if (this.minigame.SoftCurrencyReward > 0)
            {
                ClaimResourceAnimation.Instance.Animate(ResourceType.SOFT_CURRENCY, this.minigame.SoftCurrencyReward, scIcon, this, onFinish);
            }
            else if (onFinish != null)
            {
                onFinish();
            }
        }

        protected void HideWindow()
        {
            if (this != null && this.animator != null)
            {
            }
        }
        
        private void InitStamps(MinigameModel.FishBadge[] fishBadges)
        {
            // Each badge starts at zero scale and is added to the layout, and only the first one
            // is triggered here. With an empty array, ShowCurrentBadgeAnimation finds 0 < 0 false
            // and does nothing.
            badges = new GameObject[fishBadges.Length];
            currentBadge = 0;
            for (int i = 0; i < fishBadges.Length; i++)
            {
                GameObject badge = Instantiate(fishBadgePrefabs[fishBadges[i]]);
                badge.GetComponent<Animator>().GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent += OnBadgeAnimationStateExit;
                badges[i] = badge;
                badge.transform.localScale = Vector3.zero;
                fishStampsLayout.AddElement(badge);
            }
            
            this.ShowCurrentBadgeAnimation();
        }

        private void OnBadgeAnimationStateExit(int stateHash)
        {
            // Each badge unsubscribes itself and then advances currentBadge before the next
            // trigger. With 3 badges, exits step the index 0 to 1 to 2 to 3, and at 3 the chain
            // stops.
            if (stateHash == BADGE_ENLARGE_STATE_NAME)
            {
                this.badges[currentBadge++].GetComponent<Animator>().GetBehaviour<OnStateExitEventAnimatorBehaviour>().onStateExitEvent -= OnBadgeAnimationStateExit;
                ShowCurrentBadgeAnimation();
            }
        }

        void ShowCurrentBadgeAnimation()
        {
            if (currentBadge < badges.Length)
            {
                this.badges[currentBadge].GetComponent<Animator>().SetTrigger(SHOW_BADGE_TRIGGER_ID);
            }
        }

        private bool OnFishPressed(Dallato.Input.Events.TouchDownInfo touchDownInfo)
        {
            this.fishAnimationController.PauseRotate();
            return true;
        }

        private bool OnFishMove(Dallato.Input.Events.PanInfo panInfo)
        {
            // The horizontal drag is normalised by screen width and negated. For example, a 540 px
            // drag to the right on a 1080 px wide screen passes -0.5.
            this.fishAnimationController.ChangeRotate(-panInfo.Delta.x / Screen.width);
            return true;
        }

        private bool OnFishReleased(Dallato.Input.Events.GestureInfo gestureInfo)
        {
            this.fishAnimationController.ResumeRotate();

            return true;
        }

        private bool OnFishTapped(Dallato.Input.Events.TapInfo tapInfo)
        {
            Sound.PlaySoundEffect(SoundName.FISH_SPLASH);
            this.fishAnimationController.Wiggle();
            return true;
        }

        private bool OnOtherTouch(Dallato.Input.Events.GestureInfo gestureInfo)
        {
            return true;
        }

        private bool OnBlendeClicked(Dallato.Input.Events.TapInfo ti)
        {
            // The blende is hidden only when a listener is attached; otherwise the tap leaves it
            // in place.
            if(blendeClicked != null)
            {
                blende.SetActive(false);
                blendeClicked();
            }
            return false;
        }

        public void SpeedUp()
        {
            animator.SetTrigger("skip");
            // Skipping jumps the points counter straight to the total by passing it as both
            // arguments.
            this.fishPointsText.Setup(minigame.BasePoints + minigame.BonusComboPoints, minigame.BasePoints + minigame.BonusComboPoints);
            
        }
        
        public void AnimateAd()
        {
            // Before endState is reached the request is only recorded, and OnAnimationFinished
            // performs it later.
            if (endStateAchieved)
            {
                DoAnimateAd();
            }
            else
            {
                animateAd = true;
            }
        }

        void DoAnimateAd()
        {
            // Shows the base reward multiplied by adReward + 1, with the base as second argument.
            // For example, a reward of 50 with adReward 2 gives Setup(150, 50).
            this.softCurrencyRewardText.Setup(minigame.SoftCurrencyReward * (adReward + 1), minigame.SoftCurrencyReward);
            this.animator.SetBool("adReceived", true);
        }

        void OnHowToGetBiggerFishClicked(Button button)
        {
            if (howToGetBiggerFishClicked != null)
            {
                howToGetBiggerFishClicked();
            }
        }
        
        void OnDetailsButtonClicked(Button button)
        {
            // The details tooltip opens only after the outcome animation has reached its end
            // state.
            if (endStateAchieved)
            {
                detailsTooltip.Component.Show();
            }
        }
    }
}
