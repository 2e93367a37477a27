/*
 * After base instance initialisation, passes the inspector colorFrame flag, which defaults to
 * true, to the first-time lure element.
 */
namespace Assets.Code.Gui.TemplatedInjectors
{
  using UnityEngine;

  using Assets.Code.View.Elements;

  internal class FTUE_LureElementInjector : TemplatedInjector<FTUE_LureElement>
  {
    #region Inspector

    [SerializeField]
    private bool colorFrame = true;
    #endregion

    protected override void InitInstance()
    {
      base.InitInstance();
      Component.SetColorFrame(colorFrame);
    }
  }
}
