namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;
  using Assets.Code.View.TemplatedInjectors;

  internal class OpponentActionPanelInjector : TemplatedInjector<OpponentActionPanel> {
  }
}
