/*
 * Displays one lure as a card. The LureInfoElement base fills in the name, level, rarity and icon,
 * and this class adds locks, the fishery label, the equipped or new tab, the fusion progress bar,
 * the availability state, the name holder and usage limits on every model update. Flags set by the
 * SetupX methods (forced new, shop, forced active, show new) are stored in fields and read during
 * that refresh. Setup clears forceIsNew after the base call, so it does not carry into later
 * updates. Animations start through animator triggers, and state-exit behaviours hooked in
 * OnEnable report their end, which raises the buy or sell completion events or unlocks the level
 * panel after fusion.
 */
namespace Assets.Code.View.Elements
{
    using Assets.Code.Controllers.Animators;
    using Assets.Code.Enums;
    using Assets.Code.Gui;
    using Assets.Code.Gui.StateSwitches;
    using Assets.Code.Gui.TemplatedInjectors;
    using Assets.Code.Model.Player;
    using Assets.Code.Utils;
    using Assets.Code.Utils.SerializableDictionaries;
    using Assets.Code.View.Tutorial;
    using Dallato;
    using System;
    using System.Collections;
    using System.Linq;
    using UnityEngine;

    public class LureCardElement : LureInfoElement
    {
        /// <summary>
        /// The window that holds the card. LURE_ALBUM is the only type that allows the upgrade
        /// glow, and OPEN_BOOSTER forces the BASIC tab and clears the static flag on the card
        /// hierarchy; the value comes from the inspector or from WindowType.
        /// </summary>
        public enum EnclosingWindowType
        {
            LURE_ALBUM,
            SINGLE_LURE,
            REWARD,
            OPEN_BOOSTER,
            SHOP
        }

        /// <summary>
        /// Raised with this card as the argument whenever the card button is clicked.
        /// </summary>
        public event Action<LureCardElement> onCardClickedEvent;
        /// <summary>
        /// The buy and sell completion events are raised from OnAnimatorStateExit when the matching
        /// animator state exits, not when the trigger is set.
        /// </summary>
        public event Action buyAnimationCompletedEvent;
        public event Action sellAnimationCompletedEvent;
        public event Action infoVisibilityChanged;
        public event Action modelUpdated;

        /// <summary>
        /// Seconds the animated amount bar takes to move from its current value to the target in
        /// ChangeCardAmountProgressBarCoroutine.
        /// </summary>
        [SerializeField]
        private float amountProgressBarChangeTime = 0.75f;
        [SerializeField]
        private SpriteQuadContent rarityGlow;
        [SerializeField]
        private SpriteQuadContent upgradeableFrame;
        [SerializeField]
        private SpriteQuadContent nameHolder;
        [SerializeField]
        private Animator animator;
        [SerializeField]
        private TextContent fisheryNameText;
        [SerializeField]
        private Button cardButton;
        [SerializeField]
        private ProgressBar cardAmountProgressBar;
        [SerializeField]
        private LureCardStateSwitch stateSwitch;
        [SerializeField]
        private LureCardEquipTabStateSwitch tabStateSwitch;
        [SerializeField]
        private EnclosingWindowType enclosingWindowType;
        [SerializeField]
        private ToggleStateSwitch lockedStateSwitch;
        [SerializeField]
        private ToggleStateSwitch questFishStateSwitch;
        [SerializeField]
        private ToggleStateSwitch championshipFishStateSwitch;
        [SerializeField]
        private FTUE_FishCondition ftueFishCondition;
        [SerializeField]
        private ToggleStateSwitch legendaryAnimationStateSwitch;
        [SerializeField]
        private TextContent eloRequired;
        [SerializeField]
        private TextContent levelRequired;
        [SerializeField]
        private ToggleStateSwitch limitStateSwitch;
        [SerializeField]
        private ToggleStateSwitch smallLimitElementStateSwitch;
        [SerializeField]
        private LureCardLimitElement limitBigElement;
        /// <summary>
        /// When a lure has both a time and a use-amount limit, index 0 shows the amount and index 1
        /// shows the time, so at least two entries are required.
        /// </summary>
        [SerializeField]
        private LureCardLimitElement[] limitSmallElements;
        /// <summary>
        /// Holds one object per lock type. SetupLock indexes it by LockItemType, so every type that
        /// can appear in the model's lock list needs an entry.
        /// </summary>
        [SerializeField]
        private LockTypeGameObjectDictionary locks = new LockTypeGameObjectDictionary();
        [SerializeField]
        private PackLayout limitPackLayout;
        [SerializeField]
        private PackLayout mainPackLayout;

        /// <summary>
        /// Shows the NEW tab even when the model is not new. It is cleared at the end of Setup.
        /// </summary>
        protected bool forceIsNew;
        /// <summary>
        /// Set by SetupInShop and never cleared here. It lets SetupStatus show the card even when
        /// the model is unavailable.
        /// </summary>
        protected bool inShop;
        private bool showTutorial;
        private bool isSelectedInAlbum;
        /// <summary>
        /// When false, the NEW tab is never chosen, whatever the model or forceIsNew say.
        /// </summary>
        private bool showNew = true;

        private Window window;
        /// <summary>
        /// Once set, SetupStatus skips both the availability check and the usability check for this
        /// card.
        /// </summary>
        private bool forceActive;

        /// <summary>
        /// True from ShowSellAnimation until the sell state exits. It survives a disable, so that
        /// OnEnable can fire the trigger again.
        /// </summary>
        private bool duringSellAnimation;

        private const string TAG = "LureCard";
        /// <summary>
        /// These hashes are computed once. The strings must match the trigger, bool and state names
        /// in the card's animator controller, or the triggers and exit checks never match.
        /// </summary>
        private static readonly int FUSE_CARD_TRIGGER_HASH = Animator.StringToHash("FuseCard");
        private static readonly int SELL_CARD_TRIGGER_HASH = Animator.StringToHash("SellCard");
        private static readonly int CARD_GLOW_BOOL_HASH = Animator.StringToHash("cardGlow");
        private static readonly int FUSION_ANIMATION_STATE_NAME_HASH = Animator.StringToHash("FusionAnimation");
        private static readonly int BUY_SINGLE_ANIMATION_STATE_NAME_HASH = Animator.StringToHash("buySingleLureAnimation");
        private static readonly int SELL_ANIMATION_STATE_NAME_HASH = Animator.StringToHash("sellCard");

        public bool IsSelectedInAlbum
        {
            get
            {
                return this.isSelectedInAlbum;
            }
        }

        /// <summary>
        /// Refreshes only when the value changes and a model is already set, so a call made before
        /// Setup just stores the flag for the first refresh.
        /// </summary>
        public void SetupShowNew(bool showNew)
        {
            if (this.showNew != showNew)
            {
                this.showNew = showNew;
                if (this.model != null)
                {
                    this.OnModelUpdated();
                }
            }
        }

        public void ForceActive()
        {
            this.forceActive = true;
        }

        /// <summary>
        /// Each marker toggle is followed by a main layout revalidation, so the remaining visible
        /// elements are laid out again.
        /// </summary>
        public void SetupShowQuestFish(bool isQuestFish) {
            this.questFishStateSwitch.Switch(isQuestFish);
            this.RevalidatePackLayout();
        }

        public void SetupFishInChampionship(bool isChampionshipFish) {
            this.championshipFishStateSwitch.Switch(isChampionshipFish);
            this.RevalidatePackLayout();
        }

        /// <summary>
        /// Does not re-run SetupTopTab, so the tab reflects the new flag only at the next model
        /// update.
        /// </summary>
        public void SetupForcedIsNew(bool forceIsNew)
        {
            this.forceIsNew = forceIsNew;
            this.RevalidatePackLayout();
        }

        /// <summary>
        /// The flag is set before Setup, but Setup clears it after base.Setup returns.
        /// </summary>
        public void SetupWithForcedIsNew(LureModel model, bool forceIsNew)
        {
            this.forceIsNew = forceIsNew;
            this.Setup(model);
        }

        public void SetupInShop(LureModel model) {
            this.inShop = true;
            this.Setup(model);
        }

        public void ShowFusionAnimation()
        {
            this.SetTrigger(FUSE_CARD_TRIGGER_HASH);
        }

        /// <summary>
        /// The flag is set first so the trigger can be replayed by OnEnable if the animator is
        /// inactive now and drops it.
        /// </summary>
        public void ShowSellAnimation()
        {
            this.duringSellAnimation = true;
            this.SetTrigger(SELL_CARD_TRIGGER_HASH);
        }

        /// <summary>
        /// With fixAmount the value goes through FixedAmount; for example, amount 5 on a model at
        /// level 2 shows 4, and at level 0 it stays 5. Animating stops every coroutine on this
        /// behaviour first, so only one bar tween runs at a time.
        /// </summary>
        public void ForceAmount(int amount, bool animate, bool fixAmount)
        {
            int fixedAmount = fixAmount ? this.FixedAmount(amount) : amount;
            if (animate)
            {
                this.StopAllCoroutines();
                this.StartCoroutine(this.ChangeCardAmountProgressBarCoroutine(fixedAmount));
            }
            else
            {
                this.cardAmountProgressBar.CurrentValue = fixedAmount;
            }
        }

        /// <summary>
        /// tutorialUpdate is raised only when the selection actually changes, but the layout is
        /// revalidated on every call.
        /// </summary>
        public void SetSelectedInAlbum(bool selected)
        {
            if (selected != this.isSelectedInAlbum)
            {
                this.isSelectedInAlbum = selected;
                if (this.tutorialUpdate != null)
                {
                    this.tutorialUpdate();
                }
            }

            this.RevalidatePackLayout();
        }

        public EnclosingWindowType WindowType
        {
            get
            {
                return this.enclosingWindowType;
            }
            set
            {
                this.enclosingWindowType = value;
            }
        }

        /// <summary>
        /// The animator state-exit behaviours are subscribed each time the card is enabled. The
        /// button handler is removed before it is added so that repeated enables do not register it
        /// twice.
        /// </summary>
        protected override void OnEnable()
        {
            base.OnEnable();

            foreach (OnStateExitEventAnimatorBehaviour animatorStateExitEventBehaviour in this.animator.GetBehaviours<OnStateExitEventAnimatorBehaviour>())
            {
                animatorStateExitEventBehaviour.onStateExitEvent += this.OnAnimatorStateExit;
            }

            this.cardButton.clicked -= this.OnCardClicked;
            this.cardButton.clicked += this.OnCardClicked;

            // SetTrigger ignores calls while the animator is inactive, so a sell started while the
            // card was disabled is replayed here.
            if (this.duringSellAnimation)
            {
                this.ShowSellAnimation();
            }
        }

        /// <summary>
        /// Skips the call when the animator is missing or not active and enabled. Triggers and
        /// bools sent in that state are lost rather than queued.
        /// </summary>
        private void SetTrigger(int id)
        {
            if (this.animator != null && this.animator.isActiveAndEnabled)
            {
                this.animator.SetTrigger(id);
            }
        }

        private void SetBool(int id, bool value)
        {
            if (this.animator != null && this.animator.isActiveAndEnabled)
            {
                this.animator.SetBool(id, value);
            }
        }

        /// <summary>
        /// Receives the hash of the exiting state from the animator behaviours. When the fusion
        /// state exits, UnlockAll runs, which in the base unlocks the level panel and redraws it
        /// from the model. The buy and sell exits raise their events, and the sell exit also clears
        /// duringSellAnimation.
        /// </summary>
        private void OnAnimatorStateExit(int stateNameHash)
        {
            if (stateNameHash == FUSION_ANIMATION_STATE_NAME_HASH)
            {
                this.UnlockAll();
            }
            else if (stateNameHash == BUY_SINGLE_ANIMATION_STATE_NAME_HASH)
            {
                if (this.buyAnimationCompletedEvent != null)
                {
                    this.buyAnimationCompletedEvent();
                }
            }
            else if (stateNameHash == SELL_ANIMATION_STATE_NAME_HASH)
            {
                this.duringSellAnimation = false;
                if (this.sellAnimationCompletedEvent != null)
                {
                    this.sellAnimationCompletedEvent();
                }
            }
        }

        /// <summary>
        /// The legendary animation switch is set from the rarity after the base setup, and
        /// forceIsNew is then reset.
        /// </summary>
        public override void Setup(LureModel model)
        {
            base.Setup(model);

            if (model.Rarity == LureRarity.LEGENDARY) {
                this.legendaryAnimationStateSwitch.Switch(true);
            } else {
                this.legendaryAnimationStateSwitch.Switch(false);
            }
            this.forceIsNew = false;
        }

        private void SetupGlowAnimation()
        {
            // The glow bool is true only inside the lure album for an upgradeable lure. The glow
            // and the upgradeable frame are both tinted with the rarity colour.
            this.SetBool(CARD_GLOW_BOOL_HASH, this.enclosingWindowType == EnclosingWindowType.LURE_ALBUM && this.model.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE);
            this.rarityGlow.Color = Static.GetLureRarityColor(this.model.Rarity);
            this.upgradeableFrame.Color = Static.GetLureRarityColor(this.model.Rarity);
        }

        /// <summary>
        /// Only the booster-opening window clears the static flag on the card's hierarchy; other
        /// window types leave it unchanged.
        /// </summary>
        private void SetupStatic()
        {
            if (this.enclosingWindowType == EnclosingWindowType.OPEN_BOOSTER)
            {
                Util.SetHierarchyStatic(this.transform, false);
            }
        }

        private void OnCardClicked(Button button)
        {
            if (this.onCardClickedEvent != null)
            {
                this.onCardClickedEvent(this); 
            }
        }

        /// <summary>
        /// Activates the object for the lock's type. DATE locks feed Parameter to the timer as a
        /// timestamp, so that lock's text content must be a TimerTextContent. Other types show
        /// Parameter as plain text.
        /// </summary>
        private void SetupLock(SingleLockModel lck) {
            this.locks[lck.Type].SetActive(true);
            var loc = this.locks[lck.Type].GetComponent<Lockable>();
            var text = loc.GetTextContent();

            if (lck.Type == LockItemType.DATE) {
                ((TimerTextContent)text).Timestamp = lck.Parameter;
            } else {
                text.Text = lck.Parameter.ToString();
            }
        }

        /// <summary>
        /// All lock objects are hidden first so locks from a previous model do not stay visible.
        /// Active models show none of them, while inactive models show one object per entry in
        /// LureLock.Locks. Two locks of the same type share one object, and the last parameter
        /// wins.
        /// </summary>
        private void SetupLocks()
        {
            if (this.model.IsActive) {
				locks.Values.ForEach(l => l.SetActive(false));
                this.lockedStateSwitch.Switch(false);
            } else {
				locks.Values.ForEach(l => l.SetActive(false));
				this.model.LureLock.Locks.ForEach(lck => {
                    this.SetupLock(lck);
                });
                this.lockedStateSwitch.Switch(true);
            }
        }

        /// <summary>
        /// Base fields are refreshed first, then the card-specific parts. The counter sound started
        /// by ChangeCardAmountProgressBarCoroutine is stopped here before listeners are told about
        /// the update.
        /// </summary>
        protected override void OnModelUpdated()
        {
            base.OnModelUpdated();
            this.SetupLocks();
            this.SetupFishery();
            this.SetupTopTab();
            this.SetupCardAmount();
            this.SetupAnimations();
            this.SetupStatus();
            this.SetupNameHolder();
            this.SetupLimit();
            if (this.ftueFishCondition != null)
            {
                this.ftueFishCondition.SetupLure(this.model);
            }

            if (this.tutorialUpdate != null)
            {
                this.tutorialUpdate();
            }

            Sound.StopSoundEffect(SoundName.BOOSTER_LURE_COUNTER);

            if (this.modelUpdated != null)
            {
                this.modelUpdated();
            }
        }

        /// <summary>
        /// Legendary lures hide the name holder entirely. Every other rarity shows it with that
        /// rarity's sprite.
        /// </summary>
        private void SetupNameHolder()
        {
            if (!this.model.Rarity.Equals(LureRarity.LEGENDARY))
            {
                this.nameHolder.gameObject.SetActive(true);
                this.nameHolder.Sprite = Static.GetLureNameHolderSprite(this.model.Rarity);
            }
            else
            {
                this.nameHolder.gameObject.SetActive(false);
            }
        }

        private void SetupFishery()
        {
            this.fisheryNameText.Text = this.model.Fishery.TranslationId;
        }

        /// <summary>
        /// Priority is EQUIPPED, then NEW (which needs showNew plus either forceIsNew or the
        /// model's IsNew), then BASIC. Inside the booster-opening window the tab is always BASIC.
        /// </summary>
        private void SetupTopTab()
        {
            LureCardEquipTabStateSwitch.State state;
			if (this.model.IsEquipped)
            {
                state = LureCardEquipTabStateSwitch.State.EQUIPPED;
            }
            else if (this.showNew && (this.forceIsNew || this.model.IsNew))
            {
                state = LureCardEquipTabStateSwitch.State.NEW;
            }
            else
            {
                state = LureCardEquipTabStateSwitch.State.BASIC;
            }

            if (this.enclosingWindowType == EnclosingWindowType.OPEN_BOOSTER)
            {
                state = LureCardEquipTabStateSwitch.State.BASIC;
            }

            this.tabStateSwitch.Switch(state);
            this.RevalidatePackLayout();
        }

        /// <summary>
        /// Unavailable cards are HIDDEN unless the card is in the shop or forced active. Cards
        /// whose limit is not usable are HIDDEN too, unless forced active. Otherwise the state is
        /// READY_TO_FUSE for upgradeable lures, ALL_STARS for a non-upgradeable lure at max level,
        /// and BASIC for other non-upgradeable lures. Any other UpgradeableStatus leaves the state
        /// unchanged.
        /// </summary>
        private void SetupStatus()
        {
            if (this.model.IsAvailable || this.inShop || this.forceActive)
            {
                if (!this.model.Limit.Usable && !this.forceActive)
                {
                    this.stateSwitch.Switch(LureCardStateSwitch.State.HIDDEN);
                }
                else
                {
                    switch (this.model.UpgradeableStatus)
                    {
                        case UpgradeableStatus.UPGRADEABLE:
                            this.stateSwitch.Switch(LureCardStateSwitch.State.READY_TO_FUSE);
                            break;
                        case UpgradeableStatus.NOT_UPGRADEABLE:
                            if (this.model.Level == this.model.MaxLevel)
                            {
                                this.stateSwitch.Switch(LureCardStateSwitch.State.ALL_STARS);
                            }
                            else
                            {
                                this.stateSwitch.Switch(LureCardStateSwitch.State.BASIC);
                            }
                            break;
                    }
                }
            }
            else
            {
                this.stateSwitch.Switch(LureCardStateSwitch.State.HIDDEN);
            }
        }

        /// <summary>
        /// For example, at level 0 with amount 3 and FusionQuantity 4 the bar reads 3 of 5. At
        /// level 2 with the same numbers it reads 2 of 4. At max level the maximum equals the
        /// current value and only one integer is shown.
        /// </summary>
        private void SetupCardAmount()
        {
            this.cardAmountProgressBar.CurrentValue = this.GetProgressBarCardAmount();
            this.cardAmountProgressBar.TextValueDisplayType = this.model.Level != this.model.MaxLevel ? ProgressBar.ValueDisplayType.MIN_AND_MAX_INTEGER : ProgressBar.ValueDisplayType.INTEGER;
            if (this.model.Level == this.model.MaxLevel)
            {
                this.cardAmountProgressBar.MaxValue = this.cardAmountProgressBar.CurrentValue;
            }
            else if (this.model.Level == 0)
            {
                this.cardAmountProgressBar.MaxValue = this.model.NextUpgrade.FusionQuantity + 1;
            }
            else
            {
                this.cardAmountProgressBar.MaxValue = this.model.NextUpgrade.FusionQuantity;
            }
        }

        /// <summary>
        /// A lure with both limits uses the pair of small elements. A lure with only a time limit
        /// uses the big element for time, and any other limited lure uses the big element for the
        /// use amount. The limit layout is revalidated in every case.
        /// </summary>
        private void SetupLimit()
        {
            if (!this.model.IsLimited) {
                this.limitStateSwitch.Switch(false);
            }
            else
            {
                this.limitStateSwitch.Switch(true);
                if (this.model.Limit.HasTimeLimit && this.model.Limit.HasUseAmountLimit)
                {
                    this.smallLimitElementStateSwitch.Switch(true);
                    this.limitSmallElements[0].SetupAmountLimit(model.Limit);
                    this.limitSmallElements[1].SetupTimeLimit(model.Limit);
                }
                else if (this.model.Limit.HasTimeLimit)
                {
                    this.smallLimitElementStateSwitch.Switch(false);
                    this.limitBigElement.SetupTimeLimit(model.Limit);
                }
                else
                {
                    this.smallLimitElementStateSwitch.Switch(false);
                    this.limitBigElement.SetupAmountLimit(model.Limit);
                }
            }

            this.limitPackLayout.Revalidate();
        }

        private int GetProgressBarCardAmount()
        {
            return this.FixedAmount(this.model.Amount);
        }

        /// <summary>
        /// With no model or at level 0 the amount is returned unchanged. Otherwise one is
        /// subtracted and the result is floored at zero, so an amount of 1 or 0 both give 0.
        /// </summary>
        private int FixedAmount(int amount)
        {
            if (this.model == null || this.model.Level == 0)
            {
                return amount;
            }
            else
            {
                return Math.Max(amount - 1, 0);
            }
        }

        private void SetupAnimations()
        {
            this.SetupGlowAnimation();
            this.SetupStatic();
        }

        /// <summary>
        /// Lerps from the bar's current value to the target using frame time. On the last frame the
        /// ratio can exceed 1, which Mathf.Lerp clamps, and the final assignment sets the exact
        /// target. For example, with 0.75 s, going from 2 to 6, the bar is at 4 after 0.375 s. A
        /// duration of 0 skips the loop.
        /// </summary>
        private IEnumerator ChangeCardAmountProgressBarCoroutine(int targetValue)
        {
            Sound.PlaySoundEffect(SoundName.BOOSTER_LURE_COUNTER, true);

            float startValue = this.cardAmountProgressBar.CurrentValue;
            float time = 0f;

            while (time < this.amountProgressBarChangeTime)
            {
                time += Time.deltaTime;
                this.cardAmountProgressBar.CurrentValue = Mathf.Lerp(startValue, targetValue, time / this.amountProgressBarChangeTime);
                yield return null;
            }

            this.cardAmountProgressBar.CurrentValue = targetValue;
            Sound.StopSoundEffect(SoundName.BOOSTER_LURE_COUNTER);
            yield break;
        }

        /// <summary>
        /// Raised by ShowTutorial, by a change of album selection and on every model update.
        /// </summary>
        public event Action tutorialUpdate;

        public bool CanShowTutorial
        {
            get
            {
                return this.showTutorial;
            }
        }

        public void ShowTutorial()
        {
            this.showTutorial = true;
            if (this.tutorialUpdate != null)
            {
                this.tutorialUpdate();
            }
        }

        /// <summary>
        /// Does nothing without a model. The enclosing Window is looked up among the parents on
        /// first use and cached afterwards.
        /// </summary>
        private void OnInfoButtonClicked()
        {
            if (this.model == null)
            {
                return;
            }

            if (this.window == null)
            {
                this.window = this.gameObject.GetComponentInParent<Window>();
            }

            this.window.OnLureInfo(this.model);
        }

        public void ShowDetailWindow()
        {
            this.OnInfoButtonClicked();
        }

        /// <summary>
        /// Recomputes the main layout after toggles that change which of its children are shown.
        /// </summary>
        private void RevalidatePackLayout()
        {
            this.mainPackLayout.Revalidate();
        }
    }
}
