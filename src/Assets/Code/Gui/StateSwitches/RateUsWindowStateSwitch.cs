/*
 * Switch over BASIC, RATE and COMMENT with its entry type. Switching to a state other than the
 * current one runs the configured transition, which lasts zero seconds outside play mode.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class RateUsWindowStateParameter : StateParameters<RateUsWindowStateSwitch.State>
    {

    }

    public class RateUsWindowStateSwitch : StateSwitch<RateUsWindowStateParameter, RateUsWindowStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            RATE,
            COMMENT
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
