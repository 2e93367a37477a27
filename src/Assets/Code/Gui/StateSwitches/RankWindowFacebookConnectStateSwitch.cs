/*
 * Switch over BASIC, ON and OFF with its entry type, starting in BASIC. ON and OFF are reached
 * only by passing the enum value to Switch, SwitchImmediately or ForceSwitch.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class RankWindowFacebookConnectStateParameter : StateParameters<RankWindowFacebookConnectStateSwitch.State>
    {

    }

    public class RankWindowFacebookConnectStateSwitch : StateSwitch<RankWindowFacebookConnectStateParameter, RankWindowFacebookConnectStateSwitch.State>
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
