/*
 * Switch over BASIC, ON and OFF with its entry type. Unlike ToggleStateSwitch it has no bool
 * overload, so callers pass the enum value.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class StatusBarPvpVisibleStateParameter : StateParameters<StatusBarPvpVisibleStateSwitch.State>
    {

    }

    public class StatusBarPvpVisibleStateSwitch : StateSwitch<StatusBarPvpVisibleStateParameter, StatusBarPvpVisibleStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ON,
            OFF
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
