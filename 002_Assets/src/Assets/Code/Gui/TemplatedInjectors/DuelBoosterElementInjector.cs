namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements.Mainscreen;
  using Assets.Code.View.TemplatedInjectors;

  public class DuelBoosterElementInjector : TemplatedInjector<DuelBoosterElement> {
  }
}
