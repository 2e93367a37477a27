/*
 * Binds a list of reward models onto a fixed pool of booster card views and merges the cards'
 * individual events into single events for the whole group. The constructor takes the pool of
 * injectors, and `Setup` must run before anything else, because it creates `ActiveCards`, sets
 * `ActiveElements` and wires the card events. `Show` and `Hide` drive only the first
 * `ActiveElements` cards. Counters built by `IfAll` turn per-card "hidden" and "show next" events
 * into one group event once enough calls have arrived. When the group has hidden, the cards are
 * returned to face-down and their GameObjects are turned off.
 */
using System.Collections.Generic;
using System.Linq;

using Assets.Code.Model.ClaimableRewards;

using UnityEngine;

using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Elements;

public class ActiveBoosterCards
{
    /// <summary>
    /// Each of these events passes on the matching card event together with the card that raised
    /// it; `onShowNext` and `onCardsHidden` carry no card because they fire from the shared
    /// counters.
    /// </summary>
    public event System.Action<BoosterLureCardElement> onCardClicked;
    public event System.Action<BoosterLureCardElement> onNewCardBedge;
    public event System.Action<BoosterLureCardElement> onCardFacedUp;
    public event System.Action onShowNext;
    public event System.Action onCardsHidden;

    /// <summary>
    /// Index i in `AllCards` is the component of `AllCardsInjectors[i]`, and `Setup` and
    /// `OnCardsHidden` rely on that pairing to switch the right GameObject on and off.
    /// </summary>
    public List<BoosterLureCardElement> AllCards { get; private set; }
    public List<BoosterLureCardInjector> AllCardsInjectors { get; private set; }

    /// <summary>
    /// Set only by `Setup` as the smaller of the model count and the card count, so `Show`, `Hide`
    /// and the counters never go past the real cards.
    /// </summary>
    public int ActiveElements { get; private set; }
    /// <summary>
    /// Null until `Setup` runs, so `AreAllCardsAt` needs `Setup` to have been called first.
    /// </summary>
    public List<BoosterLureCardElement> ActiveCards { get; private set; }

    public ActiveBoosterCards(List<BoosterLureCardInjector> cardsInjectors)
    {
        // Keeps the injectors' order, which is the order models are assigned to cards.
        this.AllCards = cardsInjectors.Select((cardInjector) => cardInjector.Component).ToList();
        this.AllCardsInjectors = cardsInjectors;
    }

    public void Setup(List<ClaimableRewardItemModel> models)
    {
        this.ActiveCards = new List<BoosterLureCardElement>();
        // Example: with 5 cards and 3 models this is 3, and with 5 cards and 7 models it is 5,
        // because models beyond the pool are ignored.
        this.ActiveElements = Mathf.Min(models.Count, this.AllCards.Count);
        for (int i = 0; i < this.AllCards.Count; ++i)
        {
            BoosterLureCardElement card = this.AllCards[i];
            // Cards past the model count are deactivated, so cards left over from an earlier,
            // larger `Setup` do not stay visible.
            if (i < models.Count)
            {
                card.Setup(models[i]);
                this.ActiveCards.Add(card);
                AllCardsInjectors[i].gameObject.SetActive(true);
            }
            else
            {
                AllCardsInjectors[i].gameObject.SetActive(false);
            }
        }

        // Clearing every subscriber on every card before registering stops handlers piling up when
        // `Setup` is called again, and gives each call new counters that start at zero; it also
        // removes any handlers that other code had attached to the cards.
        ResetEvents();
        RegisterEvents();
    }

    void RegisterEvents()
    {
        // Both counters are sized from the `ActiveElements` value at this moment and count calls
        // rather than distinct cards, so a card that reports twice counts twice.
        System.Action<BoosterLureCardElement> ifAllHidden = this.IfAll(ActiveElements, this.OnCardsHidden);
        System.Action<BoosterLureCardElement> ifAllShowNext = this.IfAll(ActiveElements, this.OnShowNext);
        // Handlers go onto every card in the pool, including deactivated ones, not just the active
        // ones.
        this.AllCards.ForEach(card =>
            {
                card.cardHidden += ifAllHidden;
                card.cardHidden += this.AnyCardHidden;
                card.cardClicked += this.OnCardClicked;

                card.informToShowNext += ifAllShowNext;

                card.cardFacedUp += this.OnCardFacedUp;
                card.onNewCardBagde += this.OnNewCardBadge;
            });
    }

    public void ResetEvents()
    {
        AllCards.ForEach((card) =>
        {
            card.ResetEvents();
        });
    }

    public virtual void Show()
    {
        for (int i = 0; i < ActiveElements; ++i)
        {
            this.AllCards[i].FaceUp();
        }
    }

    public virtual void Hide()
    {
        for (int i = 0; i < ActiveElements; ++i)
        {
            this.AllCards[i].Hide();
        }
    }

    /// <summary>
    /// `Enumerable.All` returns true for an empty list, so with zero models this reports true for
    /// any status.
    /// </summary>
    public bool AreAllCardsAt(BoosterLureCardElement.CardStatus status)
    {
        return ActiveCards.All((card) => card.Status == status);
    }

    /// <summary>
    /// Empty hook that runs on each single card's hidden event, alongside the group counter;
    /// subclasses can override it.
    /// </summary>
    protected virtual void AnyCardHidden(BoosterLureCardElement card)
    {

    }

    void OnCardsHidden()
    {
        // Listeners are told before the cards are reset, so they still see the cards in their
        // hidden state.
        if (onCardsHidden != null)
        {
            onCardsHidden();
        }

        // Sets each active card back to COVERED through `Idle` and turns its GameObject off, ready
        // for the next `Setup`.
        for (int i = 0; i < ActiveElements; ++i)
        {
            this.AllCards[i].Idle();
            AllCardsInjectors[i].gameObject.SetActive(false);
        }
    }

    void OnCardClicked(BoosterLureCardElement card)
    {
        if (onCardClicked != null)
        {
            onCardClicked(card);
        }
    }

    void OnShowNext()
    {
        if (onShowNext != null)
        {
            onShowNext();
        }
    }

    void OnCardFacedUp(BoosterLureCardElement card)
    {
        if (onCardFacedUp != null)
        {
            onCardFacedUp(card);
        }
    }


    void OnNewCardBadge(BoosterLureCardElement card)
    {
        if (onNewCardBedge != null)
        {
            onNewCardBedge(card);
        }
    }


    /// <summary>
    /// Returns a handler that shares one captured counter and calls `onFinish` once the counter
    /// reaches `elementsNumber`. For example, with 3 the first two calls do nothing and the third
    /// fires. Every call after that fires again, because the counter is never reset. With 0, the
    /// first call fires.
    /// </summary>
    System.Action<BoosterLureCardElement> IfAll(int elementsNumber, System.Action onFinish)
    {
        int callNumber = 0;
        System.Action<BoosterLureCardElement> ret = (_) =>
        {
            callNumber++;
            if (callNumber >= elementsNumber)
            {
                onFinish();
            }
        };
        return ret;
    }
}
