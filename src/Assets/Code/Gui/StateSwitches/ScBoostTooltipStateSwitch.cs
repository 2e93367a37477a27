/*
 * Two-state switch, BASIC and SHOW_TIMER, with its entry type. Awake applies the default BASIC
 * unless a switch ran earlier.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ScBoostTooltipStateParameter : StateParameters<ScBoostTooltipStateSwitch.State>
    {

    }

    public class ScBoostTooltipStateSwitch : StateSwitch<ScBoostTooltipStateParameter, ScBoostTooltipStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            SHOW_TIMER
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
