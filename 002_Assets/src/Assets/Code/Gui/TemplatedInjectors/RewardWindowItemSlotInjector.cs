namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;
  
  using Assets.Code.View.TemplatedInjectors;

  /// <summary>
  /// Rewards window item slot injector.
  /// </summary>
  public class RewardWindowItemSlotInjector : TemplatedInjector<RewardsWindowItemSlotElement> {
  }
}
