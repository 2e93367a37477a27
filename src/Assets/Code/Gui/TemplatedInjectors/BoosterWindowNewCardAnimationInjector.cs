/*
 * Closes the templated injector over the booster window new-card animation type.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;

  public class BoosterWindowNewCardAnimationInjector : TemplatedInjector<BoosterWindowNewCardAnimation> {
  }
}
