/*
 * Switch over BASIC, HIDDEN and VISIBLE with its entry type. It starts in BASIC and applies a
 * state's entry only if the inspector list has one.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class TooltipShowStateParameter : StateParameters<TooltipShowStateSwitch.State>
    {

    }

    public class TooltipShowStateSwitch : StateSwitch<TooltipShowStateParameter, TooltipShowStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            HIDDEN,
            VISIBLE,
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
