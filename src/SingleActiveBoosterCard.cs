/*
 * Active booster cards that keep the base behaviour unchanged, with no layout transition around
 * showing or hiding.
 */
using System.Collections.Generic;
using Assets.Code.View.Elements;
using Assets.Code.Gui.TemplatedInjectors;

public class SingleActiveBoosterCard : ActiveBoosterCards
{
    public SingleActiveBoosterCard(List<BoosterLureCardInjector> cardsInjectors) : base(cardsInjectors)
    {
    }
}
