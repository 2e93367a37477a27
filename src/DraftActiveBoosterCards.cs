/*
 * Draft variant of the active booster cards that plays a layout transition before the cards
 * appear. Show picks a state from the number of active cards, and when the transition ends
 * OnStateSwitchEnd reveals the cards, or hides them once the switch is back at BASIC. On hide, a
 * card marked through MarkChosenCard stays on screen while the others draft-hide, and the next
 * hidden card sends the layout back to BASIC.
 */
using System.Collections.Generic;
using Assets.Code.View.Elements;
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Gui.StateSwitches;

public class DraftActiveBoosterCards : ActiveBoosterCards
{
    private DraftCardsStateSwitch stateSwitch;
    
    // Card active in moment of showing, not revealing!
    private BoosterLureCardElement chosenCard;

    private bool forceShow;

    public DraftActiveBoosterCards(DraftCardsStateSwitch stateSwitch, List<BoosterLureCardInjector> cardsInjectors) : base(cardsInjectors)
    {
        this.stateSwitch = stateSwitch;
        stateSwitch.stateChangeEnded += OnStateSwitchEnd;
    }
    
    public override void Show()
    {
        this.chosenCard = null;
        // A single card needs no layout change, so BASIC is forced and forceShow makes the end
        // handler reveal the cards instead of hiding them; counts other than 1, 2 or 3 switch
        // nothing.
        if (ActiveElements == 1)
        {
            this.forceShow = true;
            this.stateSwitch.ForceSwitch(DraftCardsStateSwitch.State.BASIC);
        }
        else if (ActiveElements == 2)
        {
            this.stateSwitch.Switch(DraftCardsStateSwitch.State.TWO_CARDS);
        }
        else if (ActiveElements == 3)
        {
            this.stateSwitch.Switch(DraftCardsStateSwitch.State.THREE_CARDS);
        }
    }

    private void OnStateSwitchEnd()
    {
        // Reaching BASIC normally means the draft is closing, so the cards are hidden; forceShow
        // is the one-card exception and is cleared after use.
        if (this.stateSwitch.Current != DraftCardsStateSwitch.State.BASIC || this.forceShow)
        {
            base.Show();
            this.forceShow = false;
        }
        else
        {
            base.Hide();
        }
    }

    public void MarkChosenCard(BoosterLureCardElement chosenCard)
    {
        this.chosenCard = chosenCard;
    }
    
    public override void Hide()
    {
        if (this.ActiveCards.Count == 1)
        {
            // All needed animation will be executed by single card container in single hide method
            base.Hide();
            return;
        }

        // When the chosen card is not active, including when none was marked, the layout returns
        // to BASIC and the end handler then hides the cards.
        if (this.ActiveCards.Contains(this.chosenCard))
        {
            this.ActiveCards.ForEach(card =>
            {
                if (card != this.chosenCard)
                {
                    card.DraftHide();
                }
            });
        }
        else
        {
            this.chosenCard = null;
            this.stateSwitch.Switch(DraftCardsStateSwitch.State.BASIC);
        }
    }

    /// <summary>
    /// Reacts only while a chosen card is set, and clearing it means the reset to BASIC happens
    /// once per hide.
    /// </summary>
    protected override void AnyCardHidden(BoosterLureCardElement card)
    {
        if (this.chosenCard != null)
        {
            this.stateSwitch.Switch(DraftCardsStateSwitch.State.BASIC);
            this.chosenCard = null;
        }
    }
}
