/*
 * Defines a three-state switch where VISIBLE and HIDDEN are both explicit and separate from BASIC,
 * plus a serializable parameter class on the same enum; DefaultState returns BASIC, so neither
 * visibility state is the default.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class MoreEventsButtonNotificationStateParameter : StateParameters<MoreEventsButtonNotificationStateSwitch.State> { }

    public class MoreEventsButtonNotificationStateSwitch : StateSwitch<MoreEventsButtonNotificationStateParameter, MoreEventsButtonNotificationStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            VISIBLE,
            HIDDEN,
        }


        protected override MoreEventsButtonNotificationStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
