/*
 * Closes the templated injector over the minigame outcome best-fish element type.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;

  internal class MinigameOutcomeWindowBestFishElementInjector : TemplatedInjector<MinigameOutcomeWindowBestFishElement> {
  }
}
