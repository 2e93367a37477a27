namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;

    /// <summary>
    /// Contest fish thumbail element injector.
    /// </summary>
    public class ContestFishThumbailElementInjector : TemplatedInjector<ContestFishThumbailElement> {
    }
}
