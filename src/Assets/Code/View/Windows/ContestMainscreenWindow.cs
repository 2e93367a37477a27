/*
 * Runs the contest setup screen: it shows both player profiles, the lure cards, the boost slots,
 * the end timer, the opponent action panel, the chat and the fuse and start buttons for one duel.
 * Setup stores the model, and the real work in DoSetup runs only once both the model and the
 * shared elements exist. Whichever of those comes second triggers it. Clicks and selections from
 * child widgets are forwarded as this window's own events. While a lure is equipped, its update
 * event rebuilds the fuse button. A timer task reveals the leave button late in the duel, and it
 * is cancelled again on re-setup or destroy.
 */
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.Tweens;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Duels;
using Assets.Code.Model.Duels;
using Assets.Code.Model.Item;
using Assets.Code.Model.Player;
using Assets.Code.Utils;
using Assets.Code.View.Elements;
using Assets.Code.View.Elements.Mainscreen;
using Assets.Code.View.Tutorial;
using Dallato;
using Dallato.Input.Events;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Assets.Code.View.Windows
{
    public partial class ContestMainscreenWindow : Window, ISetupable<ContestMainscreenWindow.Model>
    {
        /// <summary>
        /// Model for the contest screen.
        /// </summary>
        public class Model
        {
            /// <summary>
            /// The duel.
            /// </summary>
            public DuelModel Duel;

            /// <summary>
            /// List of lures for player.
            /// </summary>
            public List<LureModel> Lures;
            /// <summary>
            /// List of buffs for player.
            /// </summary>
            public List<BuffModel> BuffModels;

            /// <summary>
            /// The life time.
            /// </summary>
            public int LifeTime;

            /// <summary>
            /// The equiped lure.
            /// </summary>
            public LureModel EquipedLure;

            /// <summary>
            /// The equipment.
            /// </summary>
            public EquipmentModel Equipment;

            /// <summary>
            /// Boosters Count.
            /// </summary>
            public GameObjectModel BoosterCount;

            /// <summary>
            /// Gears.
            /// </summary>
            public IEnumerable<GearModel> Gears;
        }

        [SerializeField]
        private SharedMenuElement playerElement;
        [SerializeField]
        private SharedMenuElement opponentElement;
        [SerializeField]
        private ButtonInjector leaveButton;
        /// <summary>
        /// Hidden at the start of every setup and made visible only by the timer task scheduled in
        /// SetupTimerShowButtonQuitDuel.
        /// </summary>
        [SerializeField]
        private ElementVisibilityStateSwitch leaveStateSwitch;

        [SerializeField]
        private ContestMainscreenLuresElement lureCards;

        [SerializeField]
        private ContestBuffSlotElementInjector[] buffInjectors;
        [SerializeField]
        private PackLayout buffPackLayout;

        [SerializeField]
        private SharedMenuElement timer;

        [SerializeField]
        private ButtonInjector startFishingButton;

        [SerializeField]
        private PriceButtonInjector fuseButton;
        [SerializeField]
        private ContestMainscreenFuseButtonStateSwitch fuseStateSwitch;

        [SerializeField]
        private EquipmentButtonInjector equipmentButton;
        [SerializeField]
        private ButtonInjector shopButton;

        [SerializeField]
        private AdvancedAnimator levelUpAnimation;

        [SerializeField]
        private GameObject waitForEndInTutorial;

        [SerializeField]
        private GameObject howToPlayButton;
        [SerializeField]
        private SharedMenuElement actionPanel;

        [SerializeField]
        private SharedMenuElement chat;
        [SerializeField]
        private SharedMenuElement[] chatBubbles;

        [SerializeField]
        private HandElementInjector fuseHand;

        [SerializeField]
        private ElementVisibilityStateSwitch changeCardTooltipStateSwitch;
        [SerializeField]
        private LockitTextContent changeCardTooltipText;

        private Model model;

        /// <summary>
        /// Backing field for equipedLureModel. Always assign through the property so the update
        /// subscription follows the current lure.
        /// </summary>
        private LureModel _equipedLureModel;
        private LureModel equipedLureModel
        {
            get
            {
                return _equipedLureModel;
            }
            set
            {
                // Unhooks the previous lure before hooking the new one, so only the current lure's
                // updates rebuild the fuse button. A null value just clears the subscription.
                if (_equipedLureModel != null)
                    _equipedLureModel.update -= SetupFuseButton;
                _equipedLureModel = value;
                if (_equipedLureModel != null)
                    _equipedLureModel.update += SetupFuseButton;
            }
        }

        /// <summary>
        /// Id returned by Timer.AddTask for the pending leave-button reveal, or -1 when no task is
        /// pending.
        /// </summary>
        private int timerTaskShowBtnQuitDuel = Timer.UNINITIALIZED_TASK_ID;
        
        public event Action leaveClicked;
        public event Action<LureModel> lureSelected;

        /// <summary>
        /// These are plain public delegate fields rather than events, so outside code can overwrite
        /// them as well as add handlers.
        /// </summary>
        public Action<BuffModel> buffBought;
        public Action<BuffModel> buffEquiped;
        public Action<BuffModel> buffUnequiped;

        public event Action onStartFishing;
        public Action<LureModel> fusion;
        public event Action<DuelChatItemContentModel> chatItemClicked;

        public event Action howToPlayClicked;
        public event Action experienceAnimationFinished;

        protected override void Awake()
        {
            base.Awake();

            // Child widget events are routed to private handlers that re-raise them as this
            // window's events, doing nothing when no one listens.
            leaveButton.Component.clicked += OnLeaveButtonClicked;
            lureCards.lureSelected += OnLureSelected;
            startFishingButton.Component.clicked += OnStartFishingClicked;
            foreach (var buffSlot in buffInjectors)
            {
                buffSlot.Component.buffBought += OnBuffBought;
                buffSlot.Component.buffEquiped += OnBuffEquiped;
                buffSlot.Component.buffUnequiped += OnBuffUnequiped;
            }
            fuseButton.clicked += OnFusionButtonClicked;
            Util.GetGestureHandlers(howToPlayButton).tap.Add(new global::Dallato.EventHandler<TapInfo>.EventHandlerDelegate(OnHowToPlayClicked));
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Detaches from the lure model so its later updates do not call SetupFuseButton on a
            // destroyed window.
            if (_equipedLureModel != null)
                _equipedLureModel.update -= SetupFuseButton;

            DisposeTimerShowButtonQuitDuel();
        }

        private void DisposeTimerShowButtonQuitDuel()
        {
            // The -1 guard makes repeated calls harmless, and resetting afterwards marks that
            // nothing is pending.
            if (timerTaskShowBtnQuitDuel != Timer.UNINITIALIZED_TASK_ID)
            {
                Timer.RemoveTask(timerTaskShowBtnQuitDuel);
                timerTaskShowBtnQuitDuel = Timer.UNINITIALIZED_TASK_ID;
            }
        }

        private void SetupTimerShowButtonQuitDuel()
        {
            // Hidden without animation and any earlier task dropped, so a repeated setup never
            // leaves two reveal tasks or a visible button.
            leaveStateSwitch.SwitchImmediately(ElementVisibilityStateSwitch.State.HIDDEN);
            DisposeTimerShowButtonQuitDuel();
            // A setting of zero or less turns the reveal off. Otherwise the delay is counted from
            // this call: LifeTime 180 with 30 seconds gives a task due after 150.
            if (model.Duel.Settings.SecondsToDisplayButtonQuitDuel > 0)
            {
                int duration = model.Duel.LifeTime - model.Duel.Settings.SecondsToDisplayButtonQuitDuel;
                timerTaskShowBtnQuitDuel = Timer.AddTask(OnShowButtonQuitDuel, duration);
            }
        }

        private void OnShowButtonQuitDuel()
        {
            leaveStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
            // The task has run, so the id is cleared to keep DisposeTimerShowButtonQuitDuel from
            // removing it again.
            timerTaskShowBtnQuitDuel = Timer.UNINITIALIZED_TASK_ID;
        }

        protected override void OnSharedElementsInitialized()
        {
            InitializeSharedElements();
            // The chat subscription is tied to the shared elements' lifetime and is removed again
            // in OnSharedElementsReleased.
            chat.Get<DuelChatPanelElement>().clicked += OnChatItemClicked;
        }

        protected override void OnSharedElementsReleased()
        {
            ReleaseSharedElements();
            chat.Get<DuelChatPanelElement>().clicked -= OnChatItemClicked;
        }

        public void Setup(Model model)
        {
            // If the shared elements are not ready yet, DoSetup returns early and
            // OnSharedElementsFirstInitialized performs the setup later.
            this.model = model;
            DoSetup();
        }

        protected override void OnSharedElementsFirstInitialized()
        {
            base.OnSharedElementsFirstInitialized();
            DoSetup();
        }

        private void DoSetup()
        {
            // Both preconditions are needed: a model and at least one initialized shared element.
            // Whichever arrives last does the work.
            if (model == null || !SharedElementsAnyInitialized)
                return;

            playerElement.SetupFirstTime<ContestPlayerProfileElement>(e => e.Setup(model.Duel));
            opponentElement.SetupFirstTime<ContestPlayerProfileElement>(e => e.Setup(model.Duel));
            lureCards.Setup(model.Lures, model.EquipedLure);
            SetupBuffs(model.BuffModels, model.Equipment);
            timer.SetupFirstTime<ContestTimerElement>(t => t.Setup(model.Duel.EndTimestamp));

            // Set through the property so the update subscription moves to this lure before the
            // fuse button is first computed.
            equipedLureModel = model.EquipedLure;
            SetupFuseButton();

            // When opponent fish are not shown, the action panel is deactivated instead of set up.
            if (model.Duel.Settings.ShowOpponentFish)
                actionPanel.SetupFirstTime<OpponentActionPanel>(p => p.Setup(model.Duel));
            else
                actionPanel.gameObject.SetActive(false);

            // Tutorial duels never show chat, even when the settings enable it. The bubbles follow
            // the panel either way.
            if (model.Duel.Settings.ChatEnabled && !model.Duel.IsTutorialDuel)
            {
                chat.Get<DuelChatPanelElement>().Setup(model.Duel);
                chatBubbles.ForEach(c => c.Get<ChatBubbleElement>().Setup(model.Duel));
            }
            else
            {
                chat.gameObject.SetActive(false);
                chatBubbles.ForEach(c => c.gameObject.SetActive(false));
            }

            // Runs last, so every setup restarts the leave-button countdown from this moment.
            SetupTimerShowButtonQuitDuel();
        }

        /// <summary>
        /// Performs the specified action when tutorial element notifies that player's fishing has finished.
        /// </summary>
        /// <param name="action">The method delegate to invoke.</param>
        public void WaitForFinish(Action action)
        {
            // The action is registered on every such component on the object. With several
            // components it may be invoked more than once.
            foreach (var element in waitForEndInTutorial.GetComponents<TutorialWaitForConditionElement>())
                element.Register(action);
        }

        /// <summary>
        /// Sets whether the buttons for how to play is visible or not
        /// </summary>
        /// <param name="enabled">Whether or not it is visible</param>
        public void SetHowToPlayButtonEnabled(bool enabled)
        {
            howToPlayButton.SetActive(enabled);
        }

        private void SetupBuffs(IEnumerable<BuffModel> buffModels, EquipmentModel equipment)
        {
            // Slot i is shown only when a buff exists at index i. With 3 slots and 2 buffs, slots
            // 0 and 1 are filled and slot 2 is hidden. The layout is revalidated after the
            // visibility changes.
            for (int i = 0; i < buffInjectors.Length; i++)
            {
                buffInjectors[i].gameObject.SetActive(i < buffModels.Count());
                if (i < buffModels.Count())
                    buffInjectors[i].Component.Setup(buffModels.ElementAt(i), equipment);
            }
            buffPackLayout.Revalidate();
        }

        public void BlockCardInput(bool block)
        {
            lureCards.BlockInput(block);
        }

        public void NotifyEquipedLureChanged(LureModel lureModel)
        {
            // Keeps the subscription, the stored model and the card row in step before the fuse
            // button is recomputed for the new lure.
            equipedLureModel = lureModel;
            model.EquipedLure = lureModel;
            lureCards.AnimateLureChanged(lureModel);
            SetupFuseButton();
        }

        private void SetupFuseButton()
        {
            // The button is ON only for UPGRADEABLE lures, priced at the next upgrade's default
            // price. Every other status switches it OFF without touching the price.
            if (model.EquipedLure.UpgradeableStatus == Enums.UpgradeableStatus.UPGRADEABLE)
            {
                fuseStateSwitch.Switch(ContestMainscreenFuseButtonStateSwitch.State.ON);
                fuseButton.Setup(model.EquipedLure.NextUpgrade.UpgradePrice.DefaultPrice);
            }
            else
                fuseStateSwitch.Switch(ContestMainscreenFuseButtonStateSwitch.State.OFF);
        }

        private void OnLeaveButtonClicked(Button button)
        {
            if (leaveClicked != null)
                leaveClicked();
        }

        private void OnLureSelected(LureModel lureModel)
        {
            // The lure-use sound plays only when a listener exists to handle the selection.
            if (lureSelected != null)
            {
                Sound.PlaySoundEffect(Enums.SoundName.LURE_USE, false);
                lureSelected(lureModel);
            }
        }

        private void OnStartFishingClicked(Button button)
        {
            if (onStartFishing != null)
                onStartFishing();
        }

        private void OnBuffBought(BuffModel buffModel)
        {
            if (buffBought != null)
                buffBought(buffModel);
        }

        private void OnBuffEquiped(BuffModel buffModel)
        {
            if (buffEquiped != null)
                buffEquiped(buffModel);
        }

        private void OnBuffUnequiped(BuffModel buffModel)
        {
            if (buffUnequiped != null)
                buffUnequiped(buffModel);
        }

        private void OnFusionButtonClicked()
        {
            // The fuse button does not fuse directly. It passes the currently equipped lure to
            // OnLureInfo.
            OnLureInfo(model.EquipedLure);
        }

        protected override void OnEnable()
        {
            base.OnEnable();
            if (model != null)
            {
                // On re-enable, the equipped lure is taken from the IsEquipped flags rather than
                // from model.EquipedLure, which is left unchanged. If no lure is flagged, Find
                // yields null and the property clears the subscription.
                equipedLureModel = model.Lures.Find((l) => { return l.IsEquipped; });
                lureCards.Setup(model.Lures, equipedLureModel);
            }
        }

        public void AnimateLevelUp(ExpAnimationContentModel model)
        {
            // The animation receives the content model under the "options" key.
            Hashtable animationParams = new Hashtable();
            animationParams["options"] = model;
            levelUpAnimation.Run(new AdvancedAnimator.RunOptions { Parameters = animationParams });
            // The profile reload is delayed by StartMoveTime times StarsCount, for example 0.3 × 3
            // = 0.9. It is skipped if the profile element no longer exists.
            Timer.AddTask(() =>
            {
                if (playerElement.IsCreated)
                    playerElement.Get<ContestPlayerProfileElement>().ReloadModel();
            }, model.StartMoveTime * model.StarsCount);
            // The finished event fires after a fixed one-second wait on this object, independent
            // of the star-based delay above.
            TweenManager.Main.Add(gameObject, ExperienceAnimationFinished, new WaitTween(1f));
        }

        private void ExperienceAnimationFinished()
        {
            if (experienceAnimationFinished != null)
                experienceAnimationFinished();
        }

        private bool OnHowToPlayClicked(TapInfo ti)
        {
            if (howToPlayClicked != null)
                howToPlayClicked();
            // Always reports the tap as handled, whether or not anyone listens.
            return true;
        }

        private void OnChatItemClicked(DuelChatItemContentModel itemModel)
        {
            if (chatItemClicked != null)
                chatItemClicked(itemModel);
        }

        public void ShowFuseHand()
        {
            // The hand appears only when more than one lure is available. With zero or one,
            // nothing changes.
            if (model.Lures.Count(l => l.IsAvailable) > 1)
            {
                fuseHand.gameObject.SetActive(true);
                fuseHand.Component.SetVisible(true);
                fuseHand.Component.StartTaping();
            }
        }

        public void HideFuseHand()
        {
            fuseHand.gameObject.SetActive(false);
            fuseHand.Component.SetVisible(false);
        }

        public void SetupStartFishingButton(bool enabled, string message)
        {
            startFishingButton.Component.SetEnabled(enabled);
            // The tooltip is visible exactly when the start button is disabled, and the message
            // text is replaced either way.
            changeCardTooltipStateSwitch.Visible = !enabled;
            changeCardTooltipText.Text = message;
        }
    }
}
