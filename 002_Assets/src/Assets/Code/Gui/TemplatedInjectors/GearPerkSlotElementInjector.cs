namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.Enums;
  using Assets.Code.View.Elements;
  using Assets.Code.View.TemplatedInjectors;

  internal class GearPerkSlotElementInjector : TemplatedInjector<GearPerkSlotElement> {
  }
}
