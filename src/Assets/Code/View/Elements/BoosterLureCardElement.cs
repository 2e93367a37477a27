/*
 * Drives one booster reveal card through its animator and tracks where it is in the reveal with
 * `CardStatus`. The model decides whether the card shows a lure card or a reward pack. `FaceUp`,
 * `Hide`, `DraftHide` and `Idle` set animator triggers and set the status at once. The final
 * FACE_UP and HIDDEN statuses arrive later, when the animator's state-enter behaviour reports the
 * "faceUp" or "hidden" state. Those reports raise `cardFacedUp` and `cardHidden` and release any
 * callbacks queued by `WaitForHideIfHidden`. Clicks on the card button and on the inner lure card
 * both come out as `cardClicked`.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using Assets.Code.Controllers.Animators;
using Assets.Code.Enums;
using Assets.Code.Gui;
using Assets.Code.Gui.StateSwitches;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Utils;

namespace Assets.Code.View.Elements
{
    using Model.Player;
    using Utils;

    /// <summary>
    /// `Awake` fetches the Animator with `GetComponent`, and this attribute ensures there is one to
    /// fetch.
    /// </summary>
    [RequireComponent(typeof(Animator))]
    public class BoosterLureCardElement : SetupableElement<ClaimableRewardItemModel>
    {
        // Consts
        #region Consts
        static readonly int FACE_UP_SPECIAL_TRIGGER_HASH = Animator.StringToHash("specialCard");
        /// <summary>
        /// Trigger and state hashes must match the parameter and state names in the card's animator
        /// controller, or the triggers do nothing and the state reports are never matched.
        /// </summary>
        static readonly int FACE_UP_LEGENDARY_TRIGGER_HASH = Animator.StringToHash("legendaryCard");
        static readonly int FACE_UP_MYTHICAL_TRIGGER_HASH = Animator.StringToHash("mythicalCard");
        static readonly int FACE_UP_EPIC_TRIGGER_HASH = Animator.StringToHash("epicCard");
        static readonly int FACE_UP_RARE_TRIGGER_HASH = Animator.StringToHash("rareCard");
        static readonly int FACE_UP_COMMON_TRIGGER_HASH = Animator.StringToHash("commonCard");
        static readonly int HIDE_TRIGGER_HASH = Animator.StringToHash("hide");
        static readonly int DRAFT_HIDE_TRIGGER_HASH = Animator.StringToHash("hideDraftCard");
        static readonly int IDLE_TRIGGER_HASH = Animator.StringToHash("cardFaceDown");
        static readonly int ANIMATION_HIDDEN_STATE_NAME_HASH = Animator.StringToHash("hidden");
        static readonly int ANIMATION_FACE_UP_STATE_NAME_HASH = Animator.StringToHash("faceUp");
        #endregion

        // Enums
        #region Enums
    
        public enum CardStatus
        {
            /// <summary>
            /// COVERED comes from `Idle`, FACING_UP from `FaceUp`, HIDING from `Hide` or
            /// `DraftHide`, and FACE_UP and HIDDEN only from animator state reports.
            /// </summary>
            COVERED,
            FACING_UP,
            FACE_UP,
            HIDING,
            HIDDEN
        }

        public enum TutorialType : int
        {
            LURE = 0,
            HC = 1,
            SC = 2,
            BUFF = 3,
            OTHER = 4
        }

        #endregion

        // Serialized private
        #region Serialized private
        [SerializeField] private LureCardInjector lureCardInjector;
        [SerializeField] private ButtonInjector cardButtonInjector;
        [SerializeField] private LureCardRewardStateSwitch rewardStateSwitch;
        [SerializeField] private PackElement packElement;
        [SerializeField] private GameObject gainedAmountRing;
        [SerializeField] private RewardAmountTextContent gainedAmount;
        #endregion

        // Public events
        public event System.Action<BoosterLureCardElement> cardHidden;
        public event System.Action<BoosterLureCardElement> cardClicked;
        public event System.Action<BoosterLureCardElement> informToShowNext;
        public event System.Action<BoosterLureCardElement> cardFacedUp;
        public event System.Action<BoosterLureCardElement> onNewCardBagde;

        // Private fields
        #region Private fields
        Animator animator;
        /// <summary>
        /// Callbacks waiting for the card to reach its hidden state; they run once and the list is
        /// then cleared.
        /// </summary>
        List<System.Action> afterHide = new List<System.Action>();
        private CardStatus status;
#endregion

        // Public methods
        #region Public methods

        protected override void OnModelChanged()
        {
            // The lure card is forced active before the model type is checked.
            this.lureCardInjector.Component.ForceActive();
            // A model that is not a lure reward gives null from the cast and is shown through the
            // pack element instead.
            ClaimableRewardItemModel<LureModel> lureItem = this.model as ClaimableRewardItemModel<LureModel>;
            if (lureItem != null)
            {
                this.rewardStateSwitch.Switch(LureCardRewardStateSwitch.State.LURE_CARD);
                this.lureCardInjector.Component.Setup(lureItem.Item);
            }
            else
            {
                this.rewardStateSwitch.Switch(LureCardRewardStateSwitch.State.REWARD);
                this.packElement.Setup(model);
            }
        }

        public void ForceAmount(int amount, bool animate, bool fixAmount)
        {
            this.lureCardInjector.Component.ForceAmount(amount, animate, fixAmount);
        }

        public void SetGainedAmount(int amount)
        {
            this.gainedAmountRing.gameObject.SetActive(true);
            this.gainedAmount.SetAmount(amount);
        }

        public void HideGainedAmount()
        {
            this.gainedAmountRing.gameObject.SetActive(false);
        }

        public void FaceUp()
        {
            // Without a model there is no rarity to choose a trigger from, so the call logs an
            // error and the status does not change.
            if (this.model == null)
            {
                Debug.LogError("model not set");
                return;
            }
            status = CardStatus.FACING_UP;
            // Items without a lure use the common animation, with a currency sound only when the
            // item is hard or soft currency.
            if (model.Lure == null)
            {
                this.animator.SetTrigger(FACE_UP_COMMON_TRIGGER_HASH);
                if (model.IsHC)
                {
                    Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.GAIN_HC, false);
                }
                else if (model.IsSC)
                {
                    Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.GAIN_SC, false);
                }
            }
            else
            {
                // A rarity not listed here sets no trigger, so the status stays FACING_UP until
                // the animator reports a state.
                switch (model.Lure.Rarity)
                {
                    case LureRarity.COMMON:
                        this.animator.SetTrigger(FACE_UP_COMMON_TRIGGER_HASH);
                        Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_COMMON, false);
                        break;
                    case LureRarity.RARE:
                        this.animator.SetTrigger(FACE_UP_RARE_TRIGGER_HASH);
                        Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_RARE, false);
                        break;
                    case LureRarity.EPIC:
                        this.animator.SetTrigger(FACE_UP_EPIC_TRIGGER_HASH);
                        Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_EPIC, false);
                        break;
                    case LureRarity.MYTHICAL:
                        this.animator.SetTrigger(FACE_UP_MYTHICAL_TRIGGER_HASH);
                        Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_MYTHICAL, false);
                        break;
                    case LureRarity.LEGENDARY:
                        this.animator.SetTrigger(FACE_UP_LEGENDARY_TRIGGER_HASH);
                        // LEGENDARY and SPECIAL get their own animation triggers but play the same
                        // sound as MYTHICAL.
                        Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_MYTHICAL, false);
                        break;
                    case LureRarity.SPECIAL:
                        this.animator.SetTrigger(FACE_UP_SPECIAL_TRIGGER_HASH);
                        Assets.Code.Utils.Sound.PlaySoundEffect(SoundName.OPENING_BOOSTER_MYTHICAL, false);
                        break;
                }
            }
        }

        public void Hide()
        {
            this.HideGainedAmount();
            this.animator.SetTrigger(HIDE_TRIGGER_HASH);
            // HIDING holds until the animator enters its "hidden" state; `WaitForHideIfHidden`
            // relies on that window.
            status = CardStatus.HIDING;
        }

        public void DraftHide()
        {
            this.HideGainedAmount();
            this.animator.SetTrigger(DRAFT_HIDE_TRIGGER_HASH);
            status = CardStatus.HIDING;
        }

        /// <summary>
        /// Sets COVERED straight away, without waiting for the animator.
        /// </summary>
        public void Idle()
        {
            this.animator.SetTrigger(IDLE_TRIGGER_HASH);
            status = CardStatus.COVERED;
        }

        /// <summary>
        /// While HIDING, the callback waits for the "hidden" state report; in every other status,
        /// including HIDDEN and COVERED, it runs at once. A null callback is ignored.
        /// </summary>
        public void WaitForHideIfHidden(System.Action onHidden)
        {
            if (onHidden == null)
            {
                return;
            }
            switch (Status)
            {
                case CardStatus.HIDING:
                    this.afterHide.Add(onHidden);
                    break;
                default:
                    onHidden();
                    break;
            }
        }

        void InformShowNextCard()
        {
            if (informToShowNext != null)
            {
                informToShowNext(this);
            }
        }

        #endregion

        // Properties
        #region Properties
        public CardStatus Status
        {
            get
            {
                return status;
            }
        }
        #endregion

        // Unity
        #region Unity

        void Awake()
        {
            this.animator = GetComponent<Animator>();
            cardButtonInjector.clicked += OnCardClicked;
            lureCardInjector.Component.onCardClickedEvent += OnCardClicked;
        }


        protected override void OnEnable()
        {
            base.OnEnable();
            // Subscribing on enable and unsubscribing on disable keeps exactly one subscription
            // across enable cycles; `GetBehaviour` returns the first behaviour of that type on the
            // controller.
            this.animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent += this.OnAnimatorStateEvent;
        }

        protected override void OnDisable()
        {
            base.OnDisable();
            this.animator.GetBehaviour<OnStateEnterEventAnimatorBehaviour>().onStateEnterEvent -= this.OnAnimatorStateEvent;
        }

        void OnCardClicked(LureCardElement card)
        {
            // Clicks on the inner lure card are routed to the same `cardClicked` event as the card
            // button.
            OnCardClicked();
        }

        void OnCardClicked()
        {
            if (cardClicked != null)
            {
                cardClicked(this);
            }
        }

        /// <summary>
        /// Statuses are set before the events are raised, so handlers reading `Status` see FACE_UP
        /// or HIDDEN.
        /// </summary>
        void OnAnimatorStateEvent(int stateNameHash)
        {
            if (stateNameHash == ANIMATION_FACE_UP_STATE_NAME_HASH)
            {
                this.status = CardStatus.FACE_UP;
                if (cardFacedUp != null)
                {
                    cardFacedUp(this);
                }
            }
            else if (stateNameHash == ANIMATION_HIDDEN_STATE_NAME_HASH)
            {
                this.status = CardStatus.HIDDEN;
                if (cardHidden != null)
                {
                    cardHidden(this);
                }
                // Queued callbacks run after `cardHidden` subscribers and are cleared, so each one
                // runs once per hide.
                afterHide.ForEach((System.Action a) => a());
                afterHide.Clear();
            }
        }

        void OnDestroy()
        {
            this.ResetEvents();
        }

        /// <summary>
        /// Clears every subscriber of the five public events; `ActiveBoosterCards.Setup` calls this
        /// before subscribing again.
        /// </summary>
        public void ResetEvents()
        {
            cardHidden = null;
            cardClicked = null;
            informToShowNext = null;
            cardFacedUp = null;
            onNewCardBagde = null;
        }

        void DelayedStatusChange(CardStatus status)
        {
            StartCoroutine(DelayStatusChange(status));
        }

        /// <summary>
        /// Waits `framesNumber` frames, one by default, before setting the status.
        /// </summary>
        IEnumerator DelayStatusChange(CardStatus status, int framesNumber = 1)
        {
            for (int i = 0; i < framesNumber; ++i)
            {
                yield return null;
            }
            this.status = status;
        }

        void OnNewCardBagde()
        {
            if (onNewCardBagde != null)
            {
                onNewCardBagde(this);
            }
        }
        #endregion
    }
}
