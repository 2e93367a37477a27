namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.Model.Player;
  using Assets.Code.View.Elements;


  /// <summary>
  /// Player profile level element injector.
  /// </summary>
  public class PlayerLevelElementInjector : TemplatedInjector<PlayerLevelElement> {
  }
}
