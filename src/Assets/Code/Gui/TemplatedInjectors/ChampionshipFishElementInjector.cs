namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

    /// <summary>
    /// Championship fish element injector.
    /// </summary>
    public class ChampionshipFishElementInjector : TemplatedInjector<ChampionshipFishElement> {
    }
}
