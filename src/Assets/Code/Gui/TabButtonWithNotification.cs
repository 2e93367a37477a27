/*
 * Tab button that also exposes a notification element, read from a serialized injector's component
 * each time the property is read.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.View.Elements;
using Assets.Code.View.TabbedPanels;
using UnityEngine;

namespace Assets.Code.Gui
{
    public class TabButtonWithNotification : TabButton
    {
        [SerializeField] private NotificationElementInjector notification;

        public NotificationElement Notification
        {
            get { return notification.Component; }
        }
    }
}
