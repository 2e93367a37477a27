namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.Elements;
  

  /// <summary>
  /// Rewards window item slot injector.
  /// </summary>
  public class RewardWindowItemSlotInjector : TemplatedInjector<RewardsWindowItemSlotElement> {
  }
}
