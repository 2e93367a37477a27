/*
 * In Awake, after the base Awake, passes the inspector useWarning flag, which defaults to true, to
 * the contest timer component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;


  /// <summary>
  /// Contest timer element injector.
  /// </summary>
  internal class ContestTimerElementInjector : TemplatedInjector<ContestTimerElement> {
    [SerializeField]
    private bool useWarning = true;
    
    protected override void Awake() {
      base.Awake();

      Component.SetUseWarning(useWarning);
    }
  }
}
