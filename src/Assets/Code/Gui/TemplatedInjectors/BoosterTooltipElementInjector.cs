/*
 * After base instance initialisation, passes an inspector flip flag to the booster tooltip
 * component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  internal class BoosterTooltipElementInjector : TemplatedInjector<BoosterTooltipElement> {
    #region Inspector
    [SerializeField]
    private bool flip;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.SetupFlip(flip);
    }
  }
}
