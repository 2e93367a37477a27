namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

    /// <summary>
    /// Fish rank thumbail element injector.
    /// </summary>
    internal class FishRankThumbailElementInjector : TemplatedInjector<FishRankThumbailElement> {
    }
}
