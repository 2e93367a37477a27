namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.Model.Player;
  using Assets.Code.View.Elements;


  /// <summary>
  /// Level star element injector.
  /// </summary>
  public class LevelStarElementInjector : TemplatedInjector<LevelStarElement> {
  }
}
