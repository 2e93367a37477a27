/*
 * Drives the main screen. Start subscribes private handlers to the buttons, panels, buff slots and
 * timed booster slots, and each handler re-raises the click as a public event for outside
 * listeners. Setup methods push models into the child injectors, and several of them toggle
 * elements and then revalidate a pack layout. The current fishery and offer pack are kept in
 * fields. The fishery feeds quest visibility and the quest panel's notification clearing, and the
 * offer pack is passed back with its click event. Quest visibility depends on both the view type
 * and the fishery, so SetupQuestViewType and UpdateFishery each recompute it.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using Dallato;
using System;

using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Model;
using Assets.Code.Utils;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Player;
using Assets.Code.Model.Item;
using Assets.Code.Components.StatusBar;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Content;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Gui.Tweens;
using Assets.Code.View.Elements;
using Dallato.Input.Events;

namespace Assets.Code.View.Windows
{
    public partial class MainscreenWindow : Window
    {
        [SerializeField]
        private ButtonInjector startFishingButtonInjector;
        [SerializeField]
        private ButtonInjector shopButtonInjector;
        [SerializeField]
        private EquipmentButtonInjector equipmentButtonInjector;
        [SerializeField]
        private CardAlbumButtonInjector lureButton;
        [SerializeField]
        private NotificationElementInjector lureNotificationElementInjector;
        [SerializeField]
        private QuestButtonInjector questButtonInjector;
        [SerializeField]
        private MainscreenQuestPanelInjector questPanelInjector;
        /// <summary>
        /// Debug button; Start leaves it active only when Config.ProductionEnvironment is false.
        /// </summary>
        [Header("Debug buttons")]
        [SerializeField]
        private ButtonInjector forceFinishQuestButton;
        [SerializeField]
        private FreeBoosterElementInjector freeBooster;
        [SerializeField]
        private DuelBoosterElementInjector duelBooster;
        [SerializeField]
        private StatusBarElementInjector statusBarElementInjector;
        [SerializeField]
        private ProgressNotificationElementInjector questProgress;
        [SerializeField]
        private NotificationElementInjector shopIconNotification;
        [SerializeField]
        private ButtonInjector duelButton;
        [SerializeField]
        private ContestBuffSlotElementInjector[] buffInjectors;
        [SerializeField]
        private PackLayout buffPackLayout;
        [SerializeField]
        private TimeBoosterElementInjector[] timedBoosters;
        [SerializeField]
        private MainscreenWindowShowBoosterTween boosterShowTween;
        [SerializeField]
        private TooltipElement duelLockedTooltip;
	    #region ShortEvents
	    [SerializeField] 
		private ShortEventButtonInjector shortEventButtonInjector;
	    [SerializeField]
		private ShortEventSimpleElementPanelInjector shortEventPanel;
        #endregion

        #region OfferPack
        [SerializeField]
        private GameObject offerPackRoot;
        [SerializeField]
        private ButtonInjector offerPackButton;
        [SerializeField]
        private TimerTextContent offerPackTimer;
        #endregion

        #region Bundle
        [SerializeField]
        private ElementVisibilityStateSwitch hasNewBundleState;
        #endregion

        #region Ask for ratings
        [SerializeField]
        private GameObject howToPlayButton;
        #endregion

        #region Story quest
        [SerializeField]
        private StoryQuestsElementInjector storyQuestElement;
        [SerializeField]
        private GameObject questPanel;
        [SerializeField]
        private PackLayout leftButtonsPackLayout;
        #endregion

        #region Ad
        [SerializeField]
        private MainscreenAdPanelInjector adPanel;
        #endregion

        #region Hints
        [SerializeField]
        TimeHintBubble lureHint;
        [SerializeField]
        TimeHintBubble duelButtonHint;
        #endregion

        #region Clan
        [SerializeField]
        private ButtonInjector clanButton;
        [SerializeField]
        private NotificationElementInjector clanIconNotification;
        #endregion

        #region Start fishing button information
        [SerializeField]
        private ElementVisibilityStateSwitch changeCardTooltipStateSwitch;
        [SerializeField]
        private LockitTextContent changeCardTooltipText; 
        #endregion

        #region Challenge
        [SerializeField]
        private ChallengeMainscreenButtonInjector challengesButtonInjector;
        #endregion

        /// <summary>
        /// Set by UpdateFishery and null before its first call. UpdateQuestVisibility checks it for
        /// null, but OnQuestPanelVisibilityChange reads it directly, so UpdateFishery must run
        /// before the quest panel is shown.
        /// </summary>
        private FisheryModel fishery;

        private bool readyForTutor;

        /// <summary>
        /// Each public event is raised by a private On handler below that checks for null first, so
        /// an event with no subscribers does nothing.
        /// </summary>
        public event Action startFishingButtonClicked;
        public event Action shopButtonClicked;
        public event Action clanButtonClicked;
        public event Action gearIconClicked;
        public event Action lureIconClicked;
        public event Action freeRewardClicked;

        public event Action duelBoosterClicked;
        public event Action duelClicked;
        public event Action showCollections;
        public event Action showAchievements;
        public event Action showFisheries;
        public event Action shortEventButtonClicked;
        public event Action<TimedBoosterModel> timedBoosterStartOpen;
        public event Action<TimedBoosterModel> timedBoosterInstantOpen;
        public event Action<TimedBoosterModel> timedBoosterInfoClicked;
        public event Action<TimedBoosterModel> timedBoosterClaimClicked;
        public event Action questButtonClicked;
        public event Action questPanelShown;
        public event Action questPanelHidden;
        public event Action showQuestRewards;
        public event Action<OfferPackModel> offerPackClicked;
        public event Action watchAdd;
        public event Action<TimedBoosterModel, RewardedAdContentModel> watchAdTimedBooster;
        public event Action forceFinishQuest;
        public event Action<BuffModel> buffBought;
        public event Action<BuffModel> buffEquiped;
        public event Action<BuffModel> buffUnequiped;

        public event Action<ShortEventModel> shortEventClicked;
        public event Action howToPlayClicked;

        public event Action challengesButtonClicked;

		/// <summary>
		/// The base window's status bar is supplied by the status bar injector field.
		/// </summary>
		public override StatusBar StatusBar
        {
            get { return statusBarElementInjector; }
        }

        /// <summary>
        /// tutorialChanged fires only on a real change. Setting true while already true does
        /// nothing, and going from false to true fires it once.
        /// </summary>
        public bool ReadyForTutor
        {
            get { return this.readyForTutor; }
            set
            {
                if (this.readyForTutor != value)
                {
                    this.readyForTutor = value;
                    if (this.tutorialChanged != null)
                    {
                        this.tutorialChanged();
                    }
                }
            }
        }
        public event Action tutorialChanged;

        /// <summary>
        /// All subscriptions are made here, once. The buff and timed booster loops attach the same
        /// handlers to every slot, so each handler receives the model of the slot that raised it.
        /// </summary>
        protected override void Start()
        {
            base.Start();
			
            this.startFishingButtonInjector.clicked += OnStartFishingButtonClicked;

            this.shopButtonInjector.clicked += OnShopButtonClicked;
            this.equipmentButtonInjector.clicked += OnGearIconClicked;

            this.lureButton.Component.clicked += OnLureButtonClicked;
            this.questButtonInjector.clicked += OnQuestButtonClicked;
            this.freeBooster.Component.clicked += OnFreeRewardClicked;
            
            this.questPanelInjector.Component.visibilityChange += OnQuestPanelVisibilityChange;
            this.questPanelInjector.Component.showAchievements += OnShowAchievements;
            this.questPanelInjector.Component.showCollections += OnShowCollections;
            this.questPanelInjector.Component.showFisheries += OnShowFisheries;
            this.questPanelInjector.Component.showQuestRewards += OnShowQuestRewards;

            this.forceFinishQuestButton.clicked += OnForceFinishQuest;

            this.duelButton.Component.clicked += OnDuelButtonClicked;
            this.duelBooster.Component.clicked += OnDuelBoosterClicked;

            this.questPanelInjector.Component.fishTapped += OnFishTaped;

			this.shortEventButtonInjector.clicked += OnShortEventButtonClicked;
			this.shortEventPanel.Component.clicked += OnShortEventClicked;

            this.offerPackButton.clicked += OnOfferPackClicked;

            this.clanButton.clicked += OnClanButtonClicked;

            this.challengesButtonInjector.Component.clicked += OnChallengesButtonClicked;

            foreach (var buffInjector in buffInjectors)
            {
                buffInjector.Component.buffBought += OnBuffBought;
                buffInjector.Component.buffEquiped += OnBuffEquiped;
                buffInjector.Component.buffUnequiped += OnBuffUnequiped;
            }

            foreach (var boosterInject in timedBoosters)
            {
                var t = boosterInject.Component;
                t.startOpen += OnTimedBoosterStartOpen;
				t.instantOpen += OnTimedBoosterInstantOpen;
				t.claimOpen += OnTimedBoosterClaimClicked;
                // Showing any tooltip on a timed booster hides the quest panel.
                t.anyTooltipShown += this.questPanelInjector.Component.Hide;
                t.watchAd += OnTimedBoosterWatchAd;
            }

            // The how-to-play object has no button injector, so its tap is handled through its
            // gesture handlers.
            global::Dallato.Util.GetGestureHandlers(howToPlayButton).tap.Add(OnHowToPlayClicked);

            this.storyQuestElement.Component.forceFinish += OnForceFinishQuest;
            this.storyQuestElement.Component.fishTapped += OnFishTaped;

            this.adPanel.Component.clicked += OnWatchAdClicked;

			// Runs after every subscription is made, so the debug button is wired up even when it
			// is hidden.
			forceFinishQuestButton.gameObject.SetActive(!Config.ProductionEnvironment);
		}

        /// <summary>
        /// Passes control to the challenge button, which decides in AnimateBetterScoreIfNeeded
        /// whether to animate.
        /// </summary>
        public void OnNoMessages()
        {
            this.challengesButtonInjector.Component.AnimateBetterScoreIfNeeded();
        }

        private void OnChallengesButtonClicked()
        {
            if(this.challengesButtonClicked != null)
            {
                this.challengesButtonClicked();
            }
        }

        /// <summary>
        /// Read by UpdateQuestVisibility. Until SetupQuestViewType runs, it holds the enum's
        /// default value.
        /// </summary>
        private Model.Content.Setting.StoryQuestViewType questViewType;

        public void SetupQuestViewType(Model.Content.Setting.StoryQuestViewType viewType)
        {
            this.questViewType = viewType;
            this.UpdateQuestVisibility();
        }

        public void SetupLure(LureModel lureModel)
        {
            this.lureButton.Component.Setup(lureModel);
        }

        /// <summary>
        /// The ad panel is set up only when enabled. Disabling just hides the panel and leaves its
        /// last setup as it was.
        /// </summary>
        public void SetupAd(bool enabled, PackContentModel value)
        {
            if (enabled)
            {
                this.adPanel.gameObject.SetActive(true);
                adPanel.Component.Setup(value);
            }
            else
            {
                adPanel.gameObject.SetActive(false);
            }
        }

        public void SetupChallengeButton(ChallengeStatusModel status)
        {
            this.challengesButtonInjector.Component.Setup(status);
        }

        private void OnWatchAdClicked()
        {
            if(watchAdd != null)
            {
                watchAdd();
            }
        }

        /// <summary>
        /// Window shows only the quest button. Mainscreen shows only the panel, and only when a
        /// fishery with a current story quest is set. None hides both, and any other value leaves
        /// both untouched. The left buttons layout is revalidated in every case.
        /// </summary>
        private void UpdateQuestVisibility()
        {
            switch (questViewType)
            {
                case Model.Content.Setting.StoryQuestViewType.Window:
                    questButtonInjector.gameObject.SetActive(true);
                    questPanel.gameObject.SetActive(false);
                    break;
                case Model.Content.Setting.StoryQuestViewType.Mainscreen:
                    questButtonInjector.gameObject.SetActive(false);
                    questPanel.gameObject.SetActive(fishery != null && fishery.CurrentStoryQuest != null);
                    break;
                case Model.Content.Setting.StoryQuestViewType.None:
                    questButtonInjector.gameObject.SetActive(false);
                    questPanel.gameObject.SetActive(false);
                    break;
                default:
                    break;
            }
            leftButtonsPackLayout.Revalidate();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            this.gearIconClicked = null;
            this.lureIconClicked = null;
        }

        private void OnGearIconClicked()
        {
            if (this.gearIconClicked != null)
            {
                this.gearIconClicked();
            }
        }

        private void OnLureIconClicked()
        {
            if (this.lureIconClicked != null)
            {
                this.lureIconClicked();
            }
        }

        private void OnFreeRewardClicked()
        {
            if (this.freeRewardClicked != null)
            {
                this.freeRewardClicked();
            }
        }

        private void OnDuelBoosterClicked()
        {
            if (this.duelBoosterClicked != null)
            {
                this.duelBoosterClicked();
            }
        }

        /// <summary>
        /// The quest panel is toggled first, and then questButtonClicked is raised.
        /// </summary>
        private void OnQuestButtonClicked()
        {
            this.questPanelInjector.Component.Switch();
            if(this.questButtonClicked != null)
            {
                this.questButtonClicked();
            }
        }

        /// <summary>
        /// The card album button's click is raised to listeners as lureIconClicked.
        /// </summary>
        private void OnLureButtonClicked()
        {
            this.OnLureIconClicked();
        }

        /// <summary>
        /// On show, the story quest done and new notifications are cleared before questPanelShown
        /// fires, which needs fishery to be set. On hide, only questPanelHidden is raised.
        /// </summary>
        private void OnQuestPanelVisibilityChange(bool isVisible)
        {
            if (isVisible)
            {
                this.fishery.StoryQuestsModel.ClearDoneNotification();
                this.fishery.StoryQuestsModel.ClearNewNotification();
                if (this.questPanelShown != null)
                {
                    this.questPanelShown();
                }
            }
            else
            {
                if (this.questPanelHidden != null)
                {
                    this.questPanelHidden();
                }
            }
        }

        /// <summary>
        /// The button argument is not used; only duelClicked is raised.
        /// </summary>
        private void OnDuelButtonClicked(Assets.Code.Gui.Button button)
        {
            if (this.duelClicked != null)
            {
                this.duelClicked();
            }
        }

        private void OnShowCollections()
        {
            if (this.showCollections != null)
            {
                this.showCollections();
            }
        }

        private void OnShowAchievements()
        {
            if (this.showAchievements != null)
            {
                this.showAchievements();
            }
        }

        private void OnShowFisheries()
        {
            if (this.showFisheries != null)
            {
                this.showFisheries();
            }
        }

        /// <summary>
        /// Removes the previous fishery's progress notification before adding the new one, so the
        /// progress element follows one fishery at a time. The quest button, quest panel and story
        /// quest element are then pointed at the new fishery, and quest visibility is recomputed.
        /// The argument must not be null, because its notification is read right after assignment.
        /// </summary>
        public void UpdateFishery(FisheryModel fishery)
        {
            if (this.fishery != null)
            {
                this.questProgress.Component.Remove(this.fishery.StoryQuestProgressNotification);
            }
            this.fishery = fishery;
            this.questProgress.Component.Add(this.fishery.StoryQuestProgressNotification);
            this.questButtonInjector.Component.Setup(fishery);
            this.questPanelInjector.Component.Setup(fishery);
            this.storyQuestElement.Component.Setup(fishery);
            this.UpdateQuestVisibility();
        }

        /// <summary>
        /// Slot i is shown and set up only when a buff exists at index i. With 4 slots and 2 buffs,
        /// slots 0 and 1 are shown and slots 2 and 3 are hidden, and any buffs beyond the slot
        /// count are ignored. The layout is then revalidated.
        /// </summary>
        public void SetupBuffs(List<BuffModel> buffModels, EquipmentModel equipment)
        {
            for (int i = 0; i < this.buffInjectors.Length; ++i)
            {
                this.buffInjectors[i].gameObject.SetActive(i < buffModels.Count);
                if (i < buffModels.Count)
                {
                    this.buffInjectors[i].Component.Setup(buffModels[i], equipment);
                }
            }
            this.buffPackLayout.Revalidate();
        }

        public void SetupShopNewItemsIndicator(ShopNewItemsModel model)
        {
            shopIconNotification.Component.AddNotifications(model);
        }

        public void SetupClanUnreadWallMessageIndicator(AmountNotification model)
        {
            clanIconNotification.Component.AddNotifications(model);
        }

        public void SetupPerkItemsIndicator(IEnumerable<GearModel> model)
        {
            equipmentButtonInjector.Component.SetupPerkItemsIndicator(model);
        }

        public void SetupGear(EquipmentModel equipment)
        {
            equipmentButtonInjector.Component.Setup(equipment);
        }

        public void SetupLureNotification(GameObjectModel newLureCountModel, GameObjectModel fusableLureCountModel)
        {
            this.lureNotificationElementInjector.Component.AddNotifications(fusableLureCountModel);
        }

        public void HideQuestPanel()
        {
            this.questPanelInjector.Component.Hide();
        }

        /// <summary>
        /// Hides the clan button and clears its unread wall message notifications along with it.
        /// </summary>
        public void HideClanButton()
        {
            clanButton.Component.gameObject.SetActive(false);
            clanIconNotification.Component.ClearNotifications();
        }

        public void SetupFreeReward(FreeRewardModel freeRewardModel)
        {
            this.freeBooster.Component.Setup(freeRewardModel);
        }

        public void SetupDuelBooster(DuelBoosterInfoModel duelBoosterModelInfo)
        {
            this.duelBooster.Component.Setup(duelBoosterModelInfo);
        }

        /// <summary>
        /// A slot is marked awaiting only when no booster is in the middle of opening and that
        /// slot's booster can be started. For example, with one booster opening and another
        /// startable, isAnyDuring is true and neither slot awaits; with none opening, only the
        /// startable ones await. Boosters are matched to slots by index, so model.Boosters needs at
        /// least as many entries as there are slots.
        /// </summary>
        public void SetupTimedBoosters(TimedBoosterInfoModel model)
        {
            var isAnyDuring = model.Boosters.Any(b => b.IsDuringOpen);
            
            for (int i = 0; i < timedBoosters.Length; i++)
            {
                timedBoosters[i].Component.Setup(model.Boosters[i]);
                timedBoosters[i].Component.SetupAwaiting(!isAnyDuring && 
                    model.Boosters[i].CanBeStarted);
            }
        }

        /// <summary>
        /// Ads are matched to booster slots by index, so the list needs an entry for every slot.
        /// </summary>
        public void SetupTimedBoosterOpenRewardedAds(List<RewardedAdTimedBoosterContentModel> ads)
        {
            for (int i = 0; i < timedBoosters.Length; i++)
            {
                timedBoosters[i].Component.SetupOpenAd(ads[i]);
            }
        }

        /// <summary>
        /// The same speed-up ad is given to every booster slot.
        /// </summary>
        public void SetupTimedBoosterSpeedUpRewardedAds(RewardedAdTimedBoosterSpeedUpContentModel ad)
        {
            for (int i = 0; i < timedBoosters.Length; i++)
            {
                timedBoosters[i].Component.SetupSpeedUpAd(ad);
            }
        }

		/// <summary>
		/// The panel receives the listed events, and the button receives the count of further
		/// events.
		/// </summary>
		public void SetupShortEvents(List<ShortEventModel> model, int moreEventsCount)
		{
			this.shortEventPanel.Component.Setup(model);
			this.shortEventButtonInjector.Component.SetupMoreEvents(moreEventsCount);
		}

	    public void ShowShortEventsNotification()
	    {
            this.shortEventButtonInjector.Component.ShowNotification();
            this.shortEventPanel.Component.ShowNotification();
	    }

        /// <summary>
        /// The model is stored for OnOfferPackClicked. A null model hides the offer root; otherwise
        /// the root is shown and its timer counts to the model's expiry timestamp.
        /// </summary>
        public void SetupOfferPack(OfferPackModel model)
        {
            this.offerPack = model;
            if(model != null)
            {
                this.offerPackRoot.SetActive(true);
                this.offerPackTimer.Timestamp = model.ExpireTime.Timestamp;
            }
            else
            {
                this.offerPackRoot.SetActive(false);
            }
        }

        public void SetupNewBundle(bool has)
        {
            hasNewBundleState.Switch(has ? ElementVisibilityStateSwitch.State.VISIBLE : ElementVisibilityStateSwitch.State.HIDDEN);
        }

        public void SetHowToPlayButtonEnabled(bool enabled)
        {
            howToPlayButton.SetActive(enabled);
        }

        public void SetLureHintVisible(bool visible)
        {
            if (visible)
            {
                lureHint.Show();
            }
            else
            {
                lureHint.Hide();
            }
        }

        private void OnStartFishingButtonClicked()
        {
            if (startFishingButtonClicked != null)
            {
                startFishingButtonClicked();
            }
        }

        private void OnShortEventButtonClicked()
        {
            if (shortEventButtonClicked != null)
            {
                shortEventButtonClicked();
            }
        }

        private void OnShortEventClicked(ShortEventModel model)
        {
            if (shortEventClicked != null)
            {
                shortEventClicked(model);
            }
            
        }

        private void OnShopButtonClicked()
        {
            if (this.shopButtonClicked != null)
            {
                this.shopButtonClicked();
            }
        }

        private void OnClanButtonClicked()
        {
            if (this.clanButtonClicked != null)
            {
                this.clanButtonClicked();
            }
        }


        /// <summary>
        /// The buff handlers forward the model from whichever buff slot raised them, without
        /// changing it.
        /// </summary>
        private void OnBuffBought(BuffModel buffModel)
        {
            if (this.buffBought != null)
            {
                this.buffBought(buffModel);
            }
        }

        private void OnBuffEquiped(BuffModel buffModel)
        {
            if (this.buffEquiped != null)
            {
                this.buffEquiped(buffModel);
            }
        }

        private void OnBuffUnequiped(BuffModel buffModel)
        {
            if (this.buffUnequiped != null)
            {
                this.buffUnequiped(buffModel);
            }
        }

        /// <summary>
        /// The timed booster handlers pass the slot's model through to listeners unchanged.
        /// </summary>
        private void OnTimedBoosterStartOpen(TimedBoosterModel model)
        {
            if (this.timedBoosterStartOpen != null)
            {
                this.timedBoosterStartOpen(model);
            }
        }

        private void OnTimedBoosterInstantOpen(TimedBoosterModel model)
        {
            if (this.timedBoosterInstantOpen != null)
            {
                this.timedBoosterInstantOpen(model);
            }
        }

        private void OnTimedBoosterClaimClicked(TimedBoosterModel model)
        {
            if (this.timedBoosterClaimClicked != null)
            {
                this.timedBoosterClaimClicked(model);
            }
        }

        /// <summary>
        /// Forwards both the booster and the ad content that the slot supplied.
        /// </summary>
        private void OnTimedBoosterWatchAd(TimedBoosterModel model, RewardedAdContentModel ad)
        {
            if (watchAdTimedBooster != null)
            {
                watchAdTimedBooster(model, ad);
            }
        }

        private void OnTimedBoosterInfoClicked(TimedBoosterModel model)
        {
            if (this.timedBoosterInfoClicked != null)
            {
                this.timedBoosterInfoClicked(model);
            }
        }

        /// <summary>
        /// model.Index selects the booster slot, so it must be within the bounds of timedBoosters.
        /// </summary>
        public void AnimateBoosterArrived(TimedBoosterModel model)
        {
            boosterShowTween.Animate(timedBoosters[model.Index].Component);
        }

        /// <summary>
        /// Exposes the tween that AnimateBoosterArrived plays on a booster slot.
        /// </summary>
        public MainscreenWindowShowBoosterTween BoosterShowTween
        {
            get { return boosterShowTween; }
        }

        public void AnimateDuelBoosterProgressBar()
        {
            duelBooster.Component.AnimateProgressBar();
        }

        /// <summary>
        /// Finds the slot whose component holds this exact model. First throws
        /// InvalidOperationException if no slot holds it.
        /// </summary>
        public void CloseInfoTooltip(TimedBoosterModel model)
        {
            timedBoosters.First(i => i.Component.Model == model).Component.CloseInfoTooltip();
        }

        public void ShowDuelLockedTooltip()
        {
            duelLockedTooltip.Show();
        }

        internal void SwitchStoryQuest()
        {
            this.questPanelInjector.Component.SwitchStoryQuest();
        }

        /// <summary>
        /// Raised from the debug button and from the story quest element's forceFinish event.
        /// </summary>
        private void OnForceFinishQuest()
        {
            if(forceFinishQuest != null)
            {
                forceFinishQuest();
            }
        }

        private void OnShowQuestRewards()
        {
            if (showQuestRewards != null)
            {
                showQuestRewards();
            }
        }

        /// <summary>
        /// The last model passed to SetupOfferPack, which is sent along with offerPackClicked.
        /// </summary>
        private OfferPackModel offerPack;

        private void OnOfferPackClicked()
        {
            if(offerPackClicked != null)
            {
                offerPackClicked(offerPack);
            }
        }
        /// <summary>
        /// Raises howToPlayClicked, then returns true to the gesture handler whether or not anyone
        /// is subscribed.
        /// </summary>
        private bool OnHowToPlayClicked(TapInfo ti)
        {
            if(howToPlayClicked != null)
            {
                howToPlayClicked();
            }
            return true;
        }

        /// <summary>
        /// onFinish is passed to the ad panel, which decides when to call it.
        /// </summary>
        public void AnimateRewardedAd(Action onFinish)
        {
            this.adPanel.Component.AnimateRewardedAd(onFinish);
        }

        public void ShowDuelButtonHint()
        {
            duelButtonHint.Show();
        }

        public void HideDuelButtonHint()
        {
            duelButtonHint.Hide();
        }

        /// <summary>
        /// Hides the same lureHint bubble that SetLureHintVisible controls.
        /// </summary>
        public void HideCardAlbumHint()
        {
            lureHint.Hide();
        }

        /// <summary>
        /// The change-card tooltip is visible exactly when the button is disabled. The message is
        /// set either way, so passing false with a message disables the button and shows that
        /// message in the tooltip.
        /// </summary>
        public void SetupStartFishingButton(bool enabled, string message)
        {
            startFishingButtonInjector.Component.SetEnabled(enabled);
            changeCardTooltipStateSwitch.Visible = enabled == false;
            changeCardTooltipText.Text = message;
        }
    }
}
