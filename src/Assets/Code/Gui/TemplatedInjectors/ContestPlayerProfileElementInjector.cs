/*
 * After base instance initialisation, passes the inspector flag that controls reversing the fish
 * order when the profile is not full to the contest player profile component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  /// <summary>
  /// Contest player profile element injector.
  /// </summary>
  internal class ContestPlayerProfileElementInjector : TemplatedInjector<ContestPlayerProfileElement> {
    [SerializeField]
    private bool reverseFishOrderIfNotFull;

    protected override void InitInstance() {
      base.InitInstance();

      Component.SetReverseFishOrderIfNotFull(reverseFishOrderIfNotFull);
    }
  }
}
