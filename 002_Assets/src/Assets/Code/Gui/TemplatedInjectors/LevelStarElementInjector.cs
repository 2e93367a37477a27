namespace Assets.Code.Gui.TemplatedInjectors {
  using Assets.Code.View.TemplatedInjectors;
  using Assets.Code.Model.Player;
  using Assets.Code.View.Elements;

  using ISetupable = Dallato.ISetupable<Assets.Code.Model.Player.HunterLevelModel>;

  /// <summary>
  /// Level star element injector.
  /// </summary>
  public class LevelStarElementInjector : TemplatedInjector<LevelStarElement> {
  }
}
