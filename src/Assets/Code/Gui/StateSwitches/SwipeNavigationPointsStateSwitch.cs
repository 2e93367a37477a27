/*
 * Two-state switch, BASIC and ACTIVE, with its entry type. The base class's stateChangeStarted and
 * stateChangeEnded events fire when a change begins and when its transition ends.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class SwipeNavigationPointsStateParameter : StateParameters<SwipeNavigationPointsStateSwitch.State>
    {

    }

    public class SwipeNavigationPointsStateSwitch : StateSwitch<SwipeNavigationPointsStateParameter, SwipeNavigationPointsStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ACTIVE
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
