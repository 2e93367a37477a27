/*
 * Switch over BASIC, ON and OFF that can also be driven by a bool.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ToggleStateParameter : StateParameters<ToggleStateSwitch.State>
    {

    }

    public class ToggleStateSwitch : StateSwitch<ToggleStateParameter, ToggleStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ON,
            OFF
        }

        /// <summary>
        /// true selects ON and false selects OFF. BASIC is reached only as the default in Awake or
        /// through Switch(State).
        /// </summary>
        public void Switch(bool isOn)
        {
            base.Switch(isOn ? State.ON : State.OFF);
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
