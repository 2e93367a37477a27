/*
 * After base instance initialisation, passes the inspector elementName string to the fishery
 * progress component's SetName.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  /// <summary>
  /// Fishery progress element injector.
  /// </summary>
  public class FisheryProgressElementInjector : TemplatedInjector<FisheryProgressElement> {
    #region Inspector

    [SerializeField]
    private string elementName;

    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.SetName(this.elementName);
    }
  }
}
