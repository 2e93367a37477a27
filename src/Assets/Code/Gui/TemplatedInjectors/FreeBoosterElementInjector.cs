/*
 * Closes the templated injector over FreeBoosterElement and adds no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements.Mainscreen;

  public class FreeBoosterElementInjector : TemplatedInjector<FreeBoosterElement> {
  }
}
