namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

    /// <summary>
    /// Fish detailed rank element injector.
    /// </summary>
    internal class FishDetailedRankElementInjector : TemplatedInjector<FishDetailedRankElement> {
    }
}
