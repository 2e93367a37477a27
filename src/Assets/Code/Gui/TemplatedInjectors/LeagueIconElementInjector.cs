/*
 * After base instance initialisation, passes the inspector allowTap flag, which defaults to true,
 * to the league icon component's SetupAllowTap.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

    /// <summary>
    /// League icon element injector.
    /// </summary>
    public class LeagueIconElementInjector : TemplatedInjector<LeagueIconElement> {
    #region Inspector
    
        [SerializeField]
        private bool allowTap = true;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();
      Component.SetupAllowTap(allowTap);
    }
  }
}
