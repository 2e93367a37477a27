/*
 * Closes the templated injector over GearPerkSlotElement and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.Enums;
  using Assets.Code.View.Elements;

  internal class GearPerkSlotElementInjector : TemplatedInjector<GearPerkSlotElement> {
  }
}
