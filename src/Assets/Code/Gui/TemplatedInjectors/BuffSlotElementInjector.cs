/*
 * Closes the templated injector over the buff slot element from the buffs view namespace and
 * declares no members.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  // --------------------------------------------------------------------------------
  //  Dependencies
  // --------------------------------------------------------------------------------
  using Assets.Code.View.Elements.Buffs;

  public class BuffSlotElementInjector : TemplatedInjector<BuffSlotElement> {
  }
}
