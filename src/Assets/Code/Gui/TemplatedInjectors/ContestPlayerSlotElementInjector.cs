namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;

    /// <summary>
    /// Player slot element injector.
    /// </summary>
    internal class ContestPlayerSlotElementInjector : TemplatedInjector<ContestPlayerSlotElement> {
    }
}
