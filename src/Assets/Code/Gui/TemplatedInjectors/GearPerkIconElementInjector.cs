/*
 * After base instance initialisation, passes the inspector showFishIcon flag, which defaults to
 * false, to the gear perk icon component.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

  internal class GearPerkIconElementInjector : TemplatedInjector<GearPerkIconElement> {
    #region Inspector

    [SerializeField]
    private bool showFishIcon = false;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();
      Component.SetupShowFishIcon(showFishIcon);
    }
  }
}
