/*
 * After base instance initialisation, copies the inspector maxValue onto the notification
 * component. The default of int.MaxValue applies when the field is left untouched.
 */
namespace Assets.Code.Gui.TemplatedInjectors {
  using UnityEngine;

  using Assets.Code.View.Elements;

    /// <summary>
    /// Notification element injector.
    /// </summary>
    public class NotificationElementInjector : TemplatedInjector<NotificationElement> {

    #region Inspector
    [SerializeField]
    private int maxValue = int.MaxValue;
    #endregion

    protected override void InitInstance() {
      base.InitInstance();

      Component.MaxValue = this.maxValue;
    }
  }
}
