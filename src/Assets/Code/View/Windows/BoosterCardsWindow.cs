/*
 * Plays a claimed reward as a sequence of cards: once the booster element explodes, or at once
 * when there is no booster, items are taken from a queue one card or one draft group at a time.
 * Single cards flip on tap and then hide; draft cards sharing a DraftId are shown together and the
 * card the player taps face up is saved into the claim model. Two holders of each kind are used in
 * turn, and their show-next and hidden events drive the loop until the queue is empty and
 * allCardsShown is raised.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.ClaimableRewards;
using Assets.Code.Model.Player;
using Assets.Code.View.Elements;
using Assets.Code.Gui;
using Assets.Code.Utils;
using Dallato;
using UnityEngine;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;

namespace Assets.Code.View.Windows
{
    public partial class BoosterCardsWindow: Window, ISetupable<ClaimableRewardPartModel>
    {
        /// <summary>
        /// Raised from OnCardsHidden after OnShowNext has found the queue empty.
        /// </summary>
        public event Action allCardsShown;
        public event Action<LureModel> lureUpgrade;
        /// <summary>
        /// Invoked by the skip button, which is shown only when no item is a draft item.
        /// </summary>
        public OrderedDelegate skip = new OrderedDelegate();

        /// <summary>
        /// Set when OnShowNext finds no items left; the next OnCardsHidden raises allCardsShown and
        /// clears it, so the event fires once.
        /// </summary>
        private bool enableAllCardsShow;

        [SerializeField]
        private Button blendeButton;

        [SerializeField]
        private BoosterLureCardInjector firstLureCardInjector;
        [SerializeField]
        private BoosterLureCardInjector secondLureCardInjector;

        [SerializeField]
        private GameObject[] cardsInBack;
        [SerializeField]
        private CardsInBackAnimatorController cardsInBackAnimator;
        [SerializeField]
        private RewardAmountTextContent remainingCardCount;
        [SerializeField]
        private ElementVisibilityStateSwitch remainintCardCountVisibility;

        [SerializeField]
        private BoosterWindowNewCardAnimationInjector newCardAnimatorInjector;

        [SerializeField]
        private FreeBoosterCardSlotElement boosterElement;
        [SerializeField]
        private ElementVisibilityStateSwitch boosterElementVisible;
        [SerializeField]
        private BoosterSummaryElement summary;
        [SerializeField]
        private ElementVisibilityStateSwitch questTitleStateSwitch;
        [SerializeField]
        private ButtonInjector skipButton;

        [SerializeField]
        private DraftCardsStateSwitch draftCardsStateSwitch;
        [SerializeField]
        private DraftCardsStateSwitch secondDraftCardsStateSwitch;
        [SerializeField]
        private BoosterLureCardInjector[] draftCards;
        [SerializeField]
        private BoosterLureCardInjector[] secondDraftCards;
        [SerializeField]
        private GameObject draftInfoText;
        [SerializeField]
        private ToggleStateSwitch draftUISwitch;
        [SerializeField]
        private GameObject tapToOpen;

        /// <summary>
        /// Pairs of holders built in Setup and used alternately through NextDraftActiveCards and
        /// NextSingleActiveCard.
        /// </summary>
        private DraftActiveBoosterCards[] draftActiveBoosterCards;
        private SingleActiveBoosterCard[] singleActiveBoosterCard;
        /// <summary>
        /// Both start at 1 so the first Next call moves to index 0; later calls go 1, 0, 1 and so
        /// on.
        /// </summary>
        private int lastDraftCardsIdx = 1;
        private int lastSingleCardIdx = 1;

        private ActiveBoosterCards activeBoosterCards;
        private ActiveBoosterCards otherBoosterCards;
        private List<ClaimableRewardItemModel> items;

        private bool boosterExploded;
        /// <summary>
        /// Once the summary is shown, SpeedUp no longer changes the time scale.
        /// </summary>
        private bool wasSummaryShown;

        private ClaimableRewardPartModel claimableModel;
        /// <summary>
        /// DraftId of the draft group on screen, used by OnDraftCardClicked to check and save the
        /// pick.
        /// </summary>
        private int lastDraftId;

        private DraftActiveBoosterCards NextDraftActiveCards()
        {
            lastDraftCardsIdx = (lastDraftCardsIdx + 1) % 2;
            return draftActiveBoosterCards[lastDraftCardsIdx];
        }

        private SingleActiveBoosterCard NextSingleActiveCard()
        {
            lastSingleCardIdx = (lastSingleCardIdx + 1) % 2;
            return singleActiveBoosterCard[lastSingleCardIdx];
        }

        /// <summary>
        /// Copies the model's items into the queue consumed by SetupActiveCard, builds and
        /// subscribes the holders, and hides every card object until a holder shows it. Expects at
        /// least one item, since starting a card calls First, which throws on an empty list.
        /// </summary>
        public void Setup(ClaimableRewardPartModel model)
        {
            claimableModel = model;

            // A new list, so removing consumed items leaves model.AllItems unchanged.
            items = new List<ClaimableRewardItemModel>(model.AllItems);
            if (model.BoosterInfo.Model != null)
            {
                boosterElement.Setup(model.BoosterInfo.Model);
                boosterElementVisible.Visible = true;
            } else
            {
                boosterElementVisible.Visible = false;
            }
            summary.Setup(model);
            cardsInBackAnimator.CardsInBack = cardsInBack;

            draftActiveBoosterCards = new DraftActiveBoosterCards[] 
            { 
                new DraftActiveBoosterCards(draftCardsStateSwitch, new List<BoosterLureCardInjector>(draftCards)), 
                new DraftActiveBoosterCards(secondDraftCardsStateSwitch, new List<BoosterLureCardInjector>(secondDraftCards))
            };

            singleActiveBoosterCard = new SingleActiveBoosterCard[]
            {
                new SingleActiveBoosterCard(new List<BoosterLureCardInjector>() { firstLureCardInjector }),
                new SingleActiveBoosterCard(new List<BoosterLureCardInjector>() { secondLureCardInjector })
            };

            RegisterEvents(draftActiveBoosterCards[0]);
            RegisterEvents(draftActiveBoosterCards[1]);
            RegisterEvents(singleActiveBoosterCard[0]);
            RegisterEvents(singleActiveBoosterCard[1]);

            firstLureCardInjector.gameObject.SetActive(false);
            secondLureCardInjector.gameObject.SetActive(false);
            draftCards.ForEach(card => card.gameObject.SetActive(false));
            secondDraftCards.ForEach(card => card.gameObject.SetActive(false));

            // The skip button appears only when the claim has no draft items; a single draft item
            // anywhere hides it.
            bool visible = model.AllItems.All(item => !item.IsDraftItem);
            skipButton.gameObject.SetActive(visible);

            // With no booster to explode, the first card is set up right away.
            if (model.BoosterInfo.Model == null)
            {
                OnBoosterExploded();
            }
        }

        private void CommonRegisterEvents(ActiveBoosterCards cards)
        {
            cards.onShowNext += OnShowNext;
            cards.onCardsHidden += OnCardsHidden;
        }

        private void RegisterEvents(DraftActiveBoosterCards cards)
        {
            CommonRegisterEvents(cards);
            cards.onCardClicked += OnDraftCardClicked;
            cards.onCardFacedUp += OnCardFacedUp;
        }

        private void RegisterEvents(SingleActiveBoosterCard card)
        {
            CommonRegisterEvents(card);
            card.onCardClicked += OnSingleCardClicked;
            card.onNewCardBedge += OnNewCardBadge;
            card.onCardFacedUp += OnSingleCardFacedUp;
        }

        protected override void Awake()
        {
            base.Awake();
            blendeButton.clicked += OnBlendeClicked;
            boosterElement.exploded += OnBoosterExploded;
            boosterElement.loaded += OnBoosterLoaded;
            summary.lureUpgrade += OnLureUpgrade;
            questTitleStateSwitch.Switch(ElementVisibilityStateSwitch.State.VISIBLE);
            // Binds the skip instance held at Awake time; assigning a new OrderedDelegate to the
            // field later would not rewire the button.
            skipButton.clicked += skip.Invoke;
        }

        /// <summary>
        /// Handler for the booster's exploded event, also called directly by Setup when there is no
        /// booster.
        /// </summary>
        private void OnBoosterExploded()
        {
            boosterElementVisible.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
            boosterExploded = true;
            // Counted before SwitchActiveCard removes the card about to become active, hence minus
            // one; e.g. with 4 remaining it passes 3.
            cardsInBackAnimator.SetCardsVisibility(RemainingCards() - 1);
            SwitchActiveCard();
            ResetSpeed();
        }

        private void OnBoosterLoaded()
        {
            boosterElement.ShowBoosterExplodeAnimation();
        }

        private void OnBlendeClicked(Button button)
        {
            if (activeBoosterCards != null)
            {
                OnCardClicked();
            }
        }

        private void SwitchActiveCard()
        {
            activeBoosterCards = SetupActiveCard();
            SetupRemainingCardCount();
        }

        /// <summary>
        /// Time.timeScale is global, so it is set back to 1 here in case the window closes while
        /// sped up; allCardsShown subscribers are dropped as well.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            allCardsShown = null;
            Sound.StopSoundEffect(SoundName.BOOSTER_LURE_COUNTER);
            ResetSpeed();
        }

        /// <summary>
        /// Handler for a holder's onShowNext: activates and shows the next card or draft group, or,
        /// when the queue is empty, arms allCardsShown for the next OnCardsHidden.
        /// </summary>
        private void OnShowNext()
        {
            if (items.Count > 0)
            {
                SwitchActiveCard();

                // Counted after SwitchActiveCard consumed the new card; e.g. with 5 back cards and
                // 3 remaining, cardsInBack[3] is hidden.
                int remainingCards = RemainingCards();
                if (remainingCards < cardsInBack.Length)
                {
                    HideCardInBack(remainingCards);
                }

                activeBoosterCards.Show();
            } else
            {
                enableAllCardsShow = true;
            }
        }

        private void OnCardsHidden()
        {
            if (enableAllCardsShow)
            {
                DelegateHelper.Invoke(allCardsShown);
                enableAllCardsShow = false;
            }
        }

        private void HideCardInBack(int index)
        {
            cardsInBack[index].SetActive(false);
        }

        /// <summary>
        /// Draft totals add what this claim already gained for the lure; e.g. 10 owned, 4 gained
        /// earlier and 3 on this card show 17.
        /// </summary>
        private void OnCardFacedUp(BoosterLureCardElement card)
        {
            ResetSpeed();
            ClaimableRewardItemModel model = card.Model;

            card.SetGainedAmount(model.Amount);
          
            if (model.Lure != null)
            {
                int amount = model.Lure.Amount + claimableModel.GetGainedLureAmount(model.Lure) + model.Amount;
                card.ForceAmount(amount, true, true);
            }
        }

        /// <summary>
        /// Single cards show owned plus this card's amount; e.g. 10 owned and 3 on the card show
        /// 13. Their gain is saved earlier, in SetupActiveCard.
        /// </summary>
        private void OnSingleCardFacedUp(BoosterLureCardElement card)
        {
            ResetSpeed();
            ClaimableRewardItemModel model = card.Model;

            card.SetGainedAmount(model.Amount);
            
            if (model.Lure != null)
            {
                int amount = model.Lure.Amount + model.Amount;
                card.ForceAmount(amount, true, true);
            }
        }

        private void OnNewCardBadge(BoosterLureCardElement card)
        {
            if (card.Model.Lure != null)
            {
                newCardAnimatorInjector.Component.Setup(GetCurrentCardSwitch(card.Model));
            }
        }

        /// <summary>
        /// A card counts as new when the lure's owned amount equals the card's amount, e.g. 3 and
        /// 3; the combination is checked first, then each flag alone, with BASIC when neither
        /// holds.
        /// </summary>
        private NewCardAnimationStateSwitch.State GetCurrentCardSwitch(ClaimableRewardItemModel model)
        {
            bool isUpgradeable = model.Lure.UpgradeableStatus == UpgradeableStatus.UPGRADEABLE;
            bool isNew = model.Lure.Amount == model.Amount;

            if (isUpgradeable && isNew)
            {
                return NewCardAnimationStateSwitch.State.NEW_CARD_UPGRADABLE;
            } else if (isUpgradeable)
            {
                return NewCardAnimationStateSwitch.State.UPGRADABLE;
            } else if (isNew)
            {
                return NewCardAnimationStateSwitch.State.NEW_CARD;
            }

            return NewCardAnimationStateSwitch.State.BASIC;
        }

        /// <summary>
        /// Pops the first queued item and returns the holder that will show it. A draft item pulls
        /// every other queued item with the same DraftId out of the queue, so the whole group
        /// counts and shows as one step, and switches the UI to draft mode; a single item switches
        /// back and records its gain in the claim model immediately.
        /// </summary>
        private ActiveBoosterCards SetupActiveCard()
        {
            ClaimableRewardItemModel currentItem = items.First();
            items.RemoveAt(0);

            if (currentItem.IsDraftItem)
            {
                draftUISwitch.Switch(true);
                cardsInBackAnimator.Hide();
                draftInfoText.SetActive(true);
                blendeButton.gameObject.SetActive(false);

                lastDraftId = currentItem.DraftId;
                List<ClaimableRewardItemModel> currentDraftItems = items.FindAll(item => item.IsDraftItem && currentItem.DraftId == item.DraftId);
                items.RemoveAll(item => currentDraftItems.Contains(item));
                // The popped item goes last, after the rest of its group.
                currentDraftItems.Add(currentItem);

                DraftActiveBoosterCards active = NextDraftActiveCards();
                active.Setup(currentDraftItems);

                return active;
            } else
            {
                draftUISwitch.Switch(false);
                cardsInBackAnimator.Show(RemainingCards());
                draftInfoText.SetActive(false);
                blendeButton.gameObject.SetActive(true);

                SingleActiveBoosterCard active = NextSingleActiveCard();
                active.Setup(new List<ClaimableRewardItemModel>() { currentItem });

                if (currentItem.Lure != null)
                {
                    claimableModel.SaveGainedLureAmount(currentItem.Lure, currentItem.Amount);
                }

                return active;
            }
        }

        /// <summary>
        /// The counter is hidden when it would read zero.
        /// </summary>
        private void SetupRemainingCardCount()
        {
            int remainingCards = RemainingCards();
            remainingCardCount.SetAmount(remainingCards);
            remainintCardCountVisibility.Visible = remainingCards > 0;
        }

        /// <summary>
        /// Entry for taps not aimed at a specific card: with one card it behaves like tapping that
        /// card; with several it only flips them when all are still covered.
        /// </summary>
        public void OnCardClicked()
        {
            if (activeBoosterCards == null)
            {
                return;
            }

            if (activeBoosterCards.AllCards.Count == 1)
            {
                OnSingleCardClicked(activeBoosterCards.AllCards[0]);
            } else if (activeBoosterCards.AreAllCardsAt(BoosterLureCardElement.CardStatus.COVERED))
            {
                activeBoosterCards.Show();
            }
        }

        /// <summary>
        /// COVERED starts the flip, FACE_UP hides the card and its badge animation, FACING_UP
        /// speeds up the running flip; other states do nothing.
        /// </summary>
        private void OnSingleCardClicked(BoosterLureCardElement card)
        {
            tapToOpen.SetActive(false);

            switch (card.Status)
            {
                case BoosterLureCardElement.CardStatus.COVERED:
                    activeBoosterCards.Show();
                    break;
                case BoosterLureCardElement.CardStatus.FACE_UP:
                    newCardAnimatorInjector.Component.Hide();
                    activeBoosterCards.Hide();
                    break;
                case BoosterLureCardElement.CardStatus.FACING_UP:
                    SpeedUp();
                    break;
            }
        }

        private void OnDraftCardClicked(BoosterLureCardElement card)
        {
            tapToOpen.SetActive(false);

            if (card.Status == BoosterLureCardElement.CardStatus.FACING_UP)
            {
                SpeedUp();
            }

            // IsDraftSaved keeps a second face-up tap in the same draft from saving another pick.
            if (card.Status == BoosterLureCardElement.CardStatus.FACE_UP && !claimableModel.IsDraftSaved(lastDraftId))
            {
                DraftActiveBoosterCards currentActive = activeBoosterCards as DraftActiveBoosterCards;
                currentActive.MarkChosenCard(card);
                currentActive.Hide();

                claimableModel.SaveGainedLureAmount(card.Model.Lure, card.Model.Amount);
                claimableModel.SaveDraftedLure(lastDraftId, card.Model.Lure);
            }

            // Tapping a covered draft card flips the whole group once all are covered.
            if (activeBoosterCards.AreAllCardsAt(BoosterLureCardElement.CardStatus.COVERED))
            {
                activeBoosterCards.Show();
            }
        }

        /// <summary>
        /// Ten-times speed for the rest of the flip; OnCardFacedUp and OnSingleCardFacedUp reset
        /// it.
        /// </summary>
        private void SpeedUp()
        {
            if (!wasSummaryShown)
            {
                Time.timeScale = 10.0f;
            }
        }

        private void ResetSpeed()
        {
            Time.timeScale = 1.0f;
        }

        /// <summary>
        /// Fills the summary from the claim model after all saves made during the card sequence.
        /// </summary>
        public void ShowSummary()
        {
            wasSummaryShown = true;
            ResetSpeed();
            summary.SetupItems(claimableModel);
            summary.Show();
            questTitleStateSwitch.Switch(ElementVisibilityStateSwitch.State.HIDDEN);
        }

        public void AnimateFusion(LureModel lureModel)
        {
            summary.AnimateFusion(lureModel);
        }

        /// <summary>
        /// Counts pending steps: each single item once and each distinct DraftId once; e.g. single,
        /// draft 5, draft 5, draft 7, single gives 4.
        /// </summary>
        private int RemainingCards()
        {
            HashSet<int> isDraftCounted = new HashSet<int>();
            int remainingCards = 0;

            items.ForEach(item => {
                if (item.IsDraftItem && !isDraftCounted.Contains(item.DraftId))
                {
                    isDraftCounted.Add(item.DraftId);
                    remainingCards += 1;
                }

                if (!item.IsDraftItem)
                {
                    remainingCards += 1;
                }
            });

            return remainingCards;
        }
    }
}
