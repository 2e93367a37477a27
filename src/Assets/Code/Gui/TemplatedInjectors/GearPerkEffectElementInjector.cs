/*
 * After base instance initialisation, passes the gear perk effect type chosen in the inspector to
 * the effect element's SetupEffectType.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.Enums;
  using Assets.Code.View.Elements;

  internal class GearPerkEffectElementInjector : TemplatedInjector<GearPerkEffectElement> {
    #region Inspector

    [SerializeField]
    private GearPerkEffectType effectType;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.SetupEffectType(effectType);
    }

  }
}
