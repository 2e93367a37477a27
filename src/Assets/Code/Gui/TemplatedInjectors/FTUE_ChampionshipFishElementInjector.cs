namespace Assets.Code.Gui.TemplatedInjectors
{
  using UnityEngine;

  using Assets.Code.View.Elements;

    /// <summary>
    /// Championship fish element injector.
    /// </summary>
    internal class FTUE_ChampionshipFishElementInjector : TemplatedInjector<FTUE_ChampionshipFishElement> {
    }
}
