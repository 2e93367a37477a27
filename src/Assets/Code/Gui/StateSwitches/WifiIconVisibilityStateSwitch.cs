/*
 * Two-state switch, BASIC and WIFI_ICON_VISIBLE, with its entry type. A state that has no entry
 * still updates Current and raises the start event.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class WifiIconVisibilityStateParameter : StateParameters<WifiIconVisibilityStateSwitch.State>
    {
    }

    public class WifiIconVisibilityStateSwitch : StateSwitch<WifiIconVisibilityStateParameter, WifiIconVisibilityStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            WIFI_ICON_VISIBLE,
        }

        protected override State DefaultState
        {
            get
            {
                return State.BASIC;
            }
        }
    }

}
