namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;

    /// <summary>
    /// Fish trophie element injector.
    /// </summary>
    public class FishTrophieElementInjector : TemplatedInjector<FishTrophieElement> {
    }
}
