/*
 * A window that shows the player's lure cards, grouped by fishery, with a detail panel and action
 * buttons for the selected card. Setup fills a fishery scroll and picks the initial fishery. That
 * selection fills a second scroll with the fishery's visible lures and picks a lure. SelectLure
 * then plays a "basic" or "normal" detail animation, whose init delegate fills the panel and
 * buttons. Buttons raise events carrying the current lure, and outside code answers with the sell,
 * fusion or level-up animation methods. Awake must run before Setup, and Setup before any
 * selection, because every handler reads the stored model.
 */
using Assets.Code.Components.StatusBar;
using Assets.Code.Enums;
using Assets.Code.Gui.AssetBundleObjects;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.lureAlbum;
using Assets.Code.View.Elements.StatusBar;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Scrolls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Utils;
using UnityEngine.Assertions;

namespace Assets.Code.View.Windows
{
    public class CardAlbumWindow : Window, ISetupable<CardAlbumWindow.Model>
    {
        #region Classes

        /// <summary>
        /// Input for Setup. InitialLure is cleared after the first fishery selection, so it steers
        /// only the first lure pick. QuestFish and FtueChampionshipFish are matched to cards by
        /// reference, not by Id.
        /// </summary>
        public class Model
        {
            /// <summary>
            /// Pairs one fishery with the lures listed under it. OnFisherySelected finds the entry
            /// by fishery Id to build the lure scroll.
            /// </summary>
            public class FisheryAlbumModel
            {
                public FisheryModel Fishery;
                public List<LureModel> Lures = new List<LureModel>();
            }

            public VisibleFishModel VisibleFish;
            public List<FisheryAlbumModel> Fisheries = new List<FisheryAlbumModel>();
            public FisheryModel InitialFishery;
            public LureModel InitialLure;
            public PlayerProfileModel PlayerProfile;
            public float FishVelocity;
            public LureModel TutorialLure;
            public LureModel QuestFish;
            public bool HidePvpStatusBar;
            public LureModel FtueChampionshipFish;
            public bool ShowBasicLure;
        }

        #endregion

        #region Serialized fields

        [Header("Prefabs")]
        [SerializeField]
        private FisheryInAlbumElement fisheryPrefab;

        [SerializeField] 
        private LureCardElement lurePrefab;

        [Header("Fish details")] [SerializeField]
        private CurrentLureUpgradeStatsElement currentStats;

        [SerializeField] private NextUpgradeLureStatsElement nextStats;

        [SerializeField] private StarsPanel starsPanel;

        [SerializeField] private LockitTextContent fishName;

        [SerializeField] private LockitTextContent fishDescription;

        [SerializeField] private TextContent fishRecordWeight;

        [SerializeField] private CardAlbumFishModel fishModel;
        [SerializeField] private ToggleStateSwitch probabilityStateSwitch;
        [SerializeField] private ToggleStateSwitch weightStateSwitch;
        [SerializeField] private ToggleStateSwitch inactiveStateSwitch;

        [Header("Buttons")] [SerializeField]
        private ButtonInjector equipButton;
        [SerializeField] private PriceButtonInjector fuseButton;
        [SerializeField] private PriceButtonInjector sellButton;
        [SerializeField] private PriceButtonInjector sellAllButton;
        [SerializeField] private ButtonInjector addButton;
        [SerializeField] private ButtonInjector add100Button;
        [SerializeField] private ButtonInjector infoButton;
        [SerializeField] private TextContent xpAmount;
        [SerializeField] private LureUpgradableCondition upgradableCondition;
        [SerializeField] private PackLayout buttonsPackLayout;

        [Header("Fusion animation elements")]
        [SerializeField] private StatusBarElementInjector statusBarElementInjector;
        [SerializeField] private AdvancedAnimator levelUpAnimation;
        
        [Header("Fishery icon")]
        [SerializeField] private AssetBundleSpriteQuadContent fisheryIcon;
        [SerializeField] private FisheryLevelLockStateSwitch fisheryLockStateSwitch;
        [SerializeField] private TextContent basicCardDescription;

        [Header("Others")] [SerializeField] private VirtualElementScrollSelection fisherySelection;
        [SerializeField] private VirtualElementScrollSelection lureSelection;
        [SerializeField] private Widget eventCardsDivider;
        [SerializeField] private float dividerSize = 0.5f;
        [SerializeField] private VirtualElementGroup lureSelectionGroup;
        [SerializeField] private float dividerSpeceMultiplier = 7f;
        [SerializeField] private TextContent luresCountText;
        [SerializeField] private float cardSize;
        [SerializeField] private StateAnimation lureDetailAnimations;
        [SerializeField] private FTUE_FishCondition[] ftueFishConditions;

        [Header("Shadow")] 
        [SerializeField]
        public Camera shadowCamera;

        #endregion

        #region Fields

        /// <summary>
        /// Kept from Setup and read by every later callback, so methods that use it fail before
        /// Setup has run.
        /// </summary>
        private Model model;
        private FisheryModel selectedFishery;
        /// <summary>
        /// The lure shown in the detail panel. Every button event carries it, and Refresh re-shows
        /// it.
        /// </summary>
        private LureModel currentLure;
        private LureModel fusionLure;
        /// <summary>
        /// Captured when a sell button is clicked, so ShowSellAnimation plays on the sold card even
        /// if the selection changes before the sale completes.
        /// </summary>
        private LureModel sellLure;

        private LureModel nearestElement;
        /// <summary>
        /// Cached on the first AnimateLevelUp call, so each later shake starts from that same local
        /// position.
        /// </summary>
        private Vector3? experienceElementPosition;
        /// <summary>
        /// Blocks a second level-up animation until ExperienceAnimationFinished clears it.
        /// </summary>
        private bool expAnimationRunning;

        #endregion

        #region Events

        /// <summary>
        /// Event invoked when the equip button is clicked.
        /// </summary>
        public event Action<LureModel> onEquipButtonClicked;

        /// <summary>
        /// Event invoked when the fuse button is clicked.
        /// </summary>
        public event Action<LureModel> onFuseButtonClicked;

        /// <summary>
        /// Event invoked when the testing add button is clicked.
        /// </summary>
        public event Action<LureModel, int> onAddButtonClicked;

        /// <summary>
        /// Event invoked when the sell button is clicked.
        /// </summary>
        public event Action<LureModel> onSellButtonClicked;

        /// <summary>
        /// Event invoked when the sell all button is clicked.
        /// </summary>
        public event Action<LureModel> onSellAllButtonClicked;
        
        public event Action<LureModel> onLureSeen;

        public event Action experienceAnimationFinished;

        public event Action<LureModel> infoClicked;

        public event Action<LureModel> lureSelected;

        #endregion

        #region Properties

        public override StatusBar StatusBar
        {
            get { return statusBarElementInjector; }
        }

        private ExperienceStatusBarElement ExperienceElement
        {
            // Searches the children on every access instead of caching, so it returns whatever
            // experience element is present at that moment.
            get { return gameObject.GetComponentInChildren<ExperienceStatusBarElement>(); }
        }

        #endregion

        #region Unity methods

        /// <summary>
        /// Unity callback method.
        /// </summary>
        protected override void Awake()
        {
            base.Awake();

            // These handlers read currentLure at click time, not at subscription time.
            equipButton.clicked += OnEquipButtonClicked;
            fuseButton.clicked += OnFuseButtonClicked;
            infoButton.clicked += OnInfoButtonClicked;
            sellButton.clicked += OnSellButtonClicked;
            sellAllButton.clicked += OnSellAllButtonClicked;

            // Highlight follows the scroll's selection events, so only the selected fishery
            // element is marked.
            fisherySelection.OnElementDeselected.Add((s, e, go) => { go.GetComponent<FisheryInAlbumElement>().SetupIsSelected(false);});

            fisherySelection.OnElementSelected.Add((s, e, go) => { go.GetComponent<FisheryInAlbumElement>().SetupIsSelected(true); });
            fisherySelection.OnSelectionDataChanged.Add<FisheryInAlbumElement.FisheryWrapper>(OnFisherySelected);
            
            // Lure selection changes go through OnLureSelected to SelectLure, which updates the
            // detail panel.
            lureSelection.OnSelectionDataChanged.Add<LureModel>(OnLureSelected);
            lureSelection.OnNearestElementChanged.Add<VirtualElementScrollSelection, LureModel>(OnNearestElementChanged);

            // The detail panel has two states, and SelectLure chooses between them by rarity. Each
            // init delegate receives the lure and fills the panel for that state.
            lureDetailAnimations.SetupInitDelegate<LureModel>("normal", InitNormalLure);
            lureDetailAnimations.SetupInitDelegate<LureModel>("basic", InitBasicLure);
            
            // The add buttons appear only outside production, and they send amounts of 1 and 100.
            addButton.gameObject.SetActive(!Config.ProductionEnvironment);
            add100Button.gameObject.SetActive(!Config.ProductionEnvironment);
            addButton.clicked += () => { OnAddButtonClicked(1); };
            add100Button.clicked += () => { OnAddButtonClicked(100); };
        }

        public void Setup(Model model)
        {
            this.model = model;
            
            // Each fishery is wrapped before being passed to the scroll. Selection callbacks
            // receive the wrapper and read its Fishery.
            fisherySelection.Setup<FisheryInAlbumElement, FisheryInAlbumElement.Wrapper>(fisheryPrefab, 
                model.Fisheries.Select(f => new FisheryInAlbumElement.FisheryWrapper(f.Fishery)));

            // The match is by reference to InitialFishery. The second argument is false, the same
            // flag passed to every SetSelection call here.
            fisherySelection.SetSelection<FisheryInAlbumElement.FisheryWrapper>(f => f.Fishery == model.InitialFishery, false);
            
            // Counts every listed lure, including ones FilterLure hides, and counts a lure as
            // owned when its Amount is above zero. For example, 12 lures with 5 owned give the
            // owned count 5 inside the colour tag, followed by "/12".
            int lureCount = model.Fisheries.Sum(f => f.Lures.Count);
            int ownedLureCount = model.Fisheries.Sum(f => f.Lures.Sum(l => l.Amount > 0 ? 1 : 0));
            luresCountText.Text = "[color:AAD61C]" + ownedLureCount + "[/color]/" + lureCount;

            fishModel.SetupVelocity(model.FishVelocity);
        }

        public void Refresh()
        {
            // Re-runs the current lure's detail animation with forcing on, so the panel and
            // buttons pick up changed data. A lure must already be selected, because SelectLure
            // reads its rarity.
            SelectLure(currentLure, true);
        }

        #endregion
        
        public void dispose()
        {
            // Detaches the shadow camera from its render texture. A missing camera is skipped.
            if(shadowCamera != null) shadowCamera.targetTexture = null;
        }

        #region Fishery context

        private void OnFisherySelected(FisheryInAlbumElement.FisheryWrapper fisheryWrapper)
        {
            FisheryModel fisheryModel = fisheryWrapper.Fishery;
            selectedFishery = fisheryModel;

            
            // The lure list comes from the model entry with the same fishery Id, filtered by
            // FilterLure, so the scroll holds only visible cards.
            List<LureModel> fisheryLures = model.Fisheries.Find(f => f.Fishery.Id == fisheryModel.Id).Lures.Where(FilterLure).ToList();
            lureSelection.Setup<LureCardElement, LureModel>(lurePrefab, fisheryLures,
                (l, e) =>
                {
                    // Each card gets the click forwarder and the "new" marker once when it is
                    // created. Selection, quest and championship marks are applied in the setup
                    // callback, so recycled cards stay in step with currentLure.
                    e.Scale = cardSize;
                    e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<LureCardElement>().onCardClickedEvent += OnLureClicked);
                    e.OnCreated.Add((_g, _e, _go) => _go.GetComponent<LureCardElement>().SetupShowNew(true));
                    e.OnSetup.Add(101, (_g, _e, _go) =>
                    {
                        LureCardElement card = _go.GetComponent<LureCardElement>();
                        // Compares by Id, so a card is highlighted even when its model is a
                        // different instance of the current lure.
                        card.SetSelectedInAlbum(currentLure != null && card.Model != null && currentLure.Id == card.Model.Id);
                        card.SetupShowQuestFish(card.Model == model.QuestFish);
                        card.SetupFishInChampionship(model.FtueChampionshipFish == card.Model);
                    });
                 });
                
            // The tutorial lure is searched in the fishery's unfiltered lure list, and the scroll
            // then selects it. It takes priority over the other choices.
            if(model.TutorialLure != null && fisheryModel.Lures.FirstOrDefault(l => l.Id == model.TutorialLure.Id) != null)
            {
                lureSelection.SetSelection(model.TutorialLure, false);
            }
            else
            {
                // Tries InitialLure first, then the first equipped lure that is unlimited or has a
                // visible limit, then the first BASIC lure.
                lureSelection.SetSelection(model.InitialLure ?? fisheryLures.Find(l => (l.IsEquipped && (!l.IsLimited || l.Limit.Visible))) ?? fisheryLures.Find(l => l.Rarity == LureRarity.BASIC), false);
            }
            
            // Cleared so that switching fishery later does not reselect a lure from another
            // fishery.
            model.InitialLure = null;
        }

        private bool FilterLure(LureModel lureModel)
        {
            // BASIC lures are hidden unless the model allows them. Every other lure is shown
            // exactly when its limit is visible.
            if (lureModel.Rarity == LureRarity.BASIC && !model.ShowBasicLure)
            {
                return false;
            }

            return lureModel.Limit.Visible;
        }

        #endregion

        #region Lure context

        private void OnLureClicked(LureCardElement lureCardElement)
        {
            // Passes the click to the scroll, so selection still arrives through OnLureSelected
            // and is not handled here.
            lureSelection.NotifyClicked(lureCardElement.gameObject);
        }

        private void OnLureSelected(LureModel lureModel)
        {
            SelectLure(lureModel, false);
        }

    private void SelectLure(LureModel lureModel, bool forceAnimation)
    {
        // The previous card is unhighlighted before currentLure is replaced, so only one card
        // stays highlighted. If the previous card is not created, SetSelected skips it.
        SetSelected(currentLure, false);
        currentLure = lureModel;
        
        string animation = lureModel.Rarity == LureRarity.BASIC ? "basic" : "normal";
        // The animation's init delegate fills the detail panel. forceAnimation is false for user
        // selection and true from Refresh.
        lureDetailAnimations.Setup(animation, lureModel, forceAnimation);
        
        fishModel.Setup(lureModel, lureModel.WasCaught);

        SetSelected(currentLure, true);
        
        // Null entries in the serialized array are skipped.
        ftueFishConditions.Where(c => (c != null)).ForEach(c => c.SetupLure(lureModel));
        
        if (lureSelected != null)
        {
            lureSelected(lureModel);
        }
    }

    private void OnNearestElementChanged(VirtualElementScrollSelection selection, LureModel lureModel)
        {
            // Tracks the lure nearest the scroll position.
            nearestElement = lureModel;
        }

        private void DisableInfo(LureModel lureModel)
        {
        }

        private void SetSelected(LureModel lureModel, bool selected)
        {
            if (lureModel == null)
            {
                return;
            }

            // The scroll creates cards only for some lures, so this may return null. The card's
            // own setup callback applies the highlight once it is created.
            LureCardElement lureCardElement = lureSelection.GetCreatedElement<LureCardElement, LureModel>(lureModel);
            if(lureCardElement != null)
            {
                lureCardElement.SetSelectedInAlbum(selected);
            }
        }

        #endregion

        #region Animations

        private void InitNormalLure(LureModel lureModel)
        {
            InitLureCommonPart(lureModel);

            // With no record for the fish, the panel shows zero stars and "0" followed by the
            // translated points label.
            FishRecordModel fishRecord = model.PlayerProfile.GetFishRecord(lureModel.Fish.Id);
            if (fishRecord != null)
            {
                starsPanel.Setup(fishRecord.FishSize.StarsCount);
                fishRecordWeight.Text = string.Format("{0} {1}", fishRecord.Points, Lockit.GetLockit("Pts"));
            }
            else
            {
                starsPanel.Setup(0);
                fishRecordWeight.Text = string.Format("{0} {1}", 0, Lockit.GetLockit("Pts"));
            }
            
            fishName.Text = lureModel.Fish.TranslationId;
            fishDescription.Text = lureModel.Fish.DescriptionTranslationId;
        }

        private void InitBasicLure(LureModel lureModel)
        {
            InitLureCommonPart(lureModel);

            fisheryIcon.AssetBundleEntryModel = selectedFishery.SmallIcon;
            // An inactive fishery shows INACTIVE whether or not it is unlocked. An active one
            // shows BASIC when unlocked and LEVEL_LOCK otherwise.
            fisheryLockStateSwitch.Switch(selectedFishery.IsActive
                ? (selectedFishery.IsUnlocked
                    ? FisheryLevelLockStateSwitch.State.BASIC
                    : FisheryLevelLockStateSwitch.State.LEVEL_LOCK)
                : FisheryLevelLockStateSwitch.State.INACTIVE);
            // For a locked fishery, the placeholder "{level}" is replaced with its minimal level,
            // so a level of 12 puts "12" in the text.
            basicCardDescription.Text = selectedFishery.IsUnlocked
                ? Lockit.GetLockit("basicCardDescription")
                : Lockit.GetLockit("basicCardDescriptionLocked").Replace("{level}",
                    selectedFishery.MinimalLevel.ToString());
            // The basic card names its fishery instead of a fish. The icon and lock state come
            // from selectedFishery, while the name and description come from the lure's own
            // fishery.
            fishName.Text = lureModel.Fishery.TranslationId;
            fishDescription.Text = lureModel.Fishery.DescriptionId;
        }

        private void InitLureCommonPart(LureModel lureModel)
        {
            weightStateSwitch.Switch(lureModel.IsAvailable);
            // Probability is shown only for non-BASIC lures that are available. Weight depends on
            // availability alone.
            probabilityStateSwitch.Switch(lureModel.Rarity != LureRarity.BASIC && lureModel.IsAvailable);

            currentStats.Setup(lureModel.CurrentUpgrade);
            nextStats.Setup(lureModel, false);
            
            InitButtons(lureModel);

            // The seen event is raised every time the panel is filled for a lure whose IsNew is
            // still true.
            if (lureModel.IsNew && onLureSeen != null) onLureSeen(lureModel);
            
            inactiveStateSwitch.Switch(!lureModel.IsActive);
        }

        private void InitButtons(LureModel lureModel)
        {
            // Equip needs an unequipped, available lure in an unlocked fishery. A BASIC lure is
            // also disabled whenever the model hides basic lures.
            equipButton.Component.SetEnabled(!lureModel.IsEquipped && lureModel.IsAvailable && selectedFishery.IsUnlocked);
            
            if(!model.ShowBasicLure && lureModel.Rarity == LureRarity.BASIC)
            {
                equipButton.Component.SetEnabled(false);
            }
            
            // The fuse button is shown only when the lure is UPGRADEABLE.
            fuseButton.gameObject.SetActive(lureModel.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE);

            // The xp text and fuse price are written only below max level, because they are read
            // from NextUpgrade.
            if (lureModel.Level < lureModel.MaxLevel)
            {
                xpAmount.   Text = "+" + lureModel.NextUpgrade.FusionExpReward + "xp";
                fuseButton.Setup(lureModel.NextUpgrade.UpgradePrice.DefaultPrice);
            }

            if (lureModel.IsSellable)
            {
                sellButton.gameObject.SetActive(true);
                sellButton.Setup(lureModel.SellPrice);

                sellAllButton.gameObject.SetActive(true);
                // The sell-all price is the unit sell price times the redundant amount, so 50
                // times 3 spare lures shows 150.
                sellAllButton
                    .Setup(lureModel.SellPrice.Multiple(lureModel.RedundantLuresAmount));
            }
            else
            {
                sellButton.gameObject.SetActive(false);
                sellAllButton.gameObject.SetActive(false);
            }
            
            // Repacks the button row after the visibility changes above, so hidden buttons leave
            // no gaps.
            buttonsPackLayout.Revalidate();
        }
        
        #endregion

        #region Button callbacks

        private void OnEquipButtonClicked()
        {
            if (onEquipButtonClicked != null)
            {
                onEquipButtonClicked.Invoke(currentLure);
            }
        }

        private void OnFuseButtonClicked()
        {
            // Passes the current lure to OnLureInfo.
            OnLureInfo(currentLure);
        }

        private void OnInfoButtonClicked()
        {
            if (infoClicked != null)
            {
                infoClicked.Invoke(currentLure);
            }
        }

        private void OnSellButtonClicked()
        {
            if (onSellButtonClicked != null)
            {
                // sellLure is recorded only when a listener exists, because without one no sale
                // and no sell animation follow.
                sellLure = currentLure;
                onSellButtonClicked.Invoke(currentLure);
            }
        }

        private void OnSellAllButtonClicked()
        {
            if (onSellAllButtonClicked != null)
            {
                sellLure = currentLure;
                onSellAllButtonClicked.Invoke(currentLure);
            }
        }

        private void OnAddButtonClicked(int amount)
        {
            if (onAddButtonClicked != null)
            {
                onAddButtonClicked.Invoke(currentLure, amount);
            }
        }

        #endregion

        #region Animation methods

        public void ShowFusionAnimation()
        {
            // Input is blocked for the fusion. It is restored only in ExperienceAnimationFinished,
            // so a level-up animation is expected to follow.
            GestureFilter.Block();
            // Animates the card created for fusionLure, so that card must exist in the lure
            // scroll.
            lureSelection.GetCreatedElement<LureCardElement, LureModel>(fusionLure).ShowFusionAnimation();
            fishModel.ShowFuse();
        }

        public void ShowSellAnimation()
        {
            // Uses the lure captured at sell-click time, not the current selection.
            lureSelection.GetCreatedElement<LureCardElement, LureModel>(sellLure).ShowSellAnimation();
        }

        public void AnimateLevelUp(ExpAnimationContentModel model)
        {
            // Ignores calls while an experience animation is running.
            if (expAnimationRunning)
            {
                return;
            }

            expAnimationRunning = true;
            if (experienceElementPosition == null)
            {
                // Cached only once, so a shake left part-way does not shift the start position of
                // later shakes.
                experienceElementPosition = ExperienceElement.transform.localPosition;
            }

            Hashtable parameters = new Hashtable();
            parameters["options"] = model;
            // The animation options go through the parameters table under "options".
            // SetupInitShakePosition runs before the animation starts.
            levelUpAnimation.Run(new AdvancedAnimator.RunOptions
                                 {
                                    Parameters = parameters, 
                                    BeforeRun = SetupInitShakePosition
                                 }
            );
            // Queued in order: release the experience element, finish after a 1-unit wait, then
            // Refresh to redraw the panel with updated data.
            TweenManager.Main.Add(gameObject, ExperienceElement.ReleaseAnimation, new WaitTween(0f));

            TweenManager.Main.Add(gameObject, ExperienceAnimationFinished, new WaitTween(1));
            TweenManager.Main.Add(gameObject, Refresh, new WaitTween(0));
        }

        private void ExperienceAnimationFinished()
        {
            // Clears the re-entry guard and resets the gesture filter blocked by
            // ShowFusionAnimation before notifying listeners.
            expAnimationRunning = false;
            GestureFilter.Reset();
            if (experienceAnimationFinished != null)
            {
                experienceAnimationFinished();
            }
        }

        private void SetupInitShakePosition(GameObject animator)
        {
            // Makes the shake start from the cached position. It relies on AnimateLevelUp having
            // set experienceElementPosition first.
            ShakeAnimation shakeAnimation = animator.gameObject.GetComponentInChildren<ShakeAnimation>();
            shakeAnimation.UseInitPosition = true;
            shakeAnimation.InitPosition = experienceElementPosition.Value;
        }

        public void LockLureCardStats()
        {
            // Locks the level panel on the card created for fusionLure.
            lureSelection.GetCreatedElement<LureCardElement, LureModel>(fusionLure).LockLevelPanel();
        }

        #endregion
    }
}
