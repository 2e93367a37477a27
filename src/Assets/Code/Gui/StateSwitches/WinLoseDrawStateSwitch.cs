/*
 * Switch over BASIC and the three match results WIN, LOSE and DRAW, with its entry type. It stays
 * in BASIC until a result is switched in.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class WinLoseDrawStateParameter : StateParameters<WinLoseDrawStateSwitch.State>
    {

    }

    public class WinLoseDrawStateSwitch : StateSwitch<WinLoseDrawStateParameter, WinLoseDrawStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            WIN,
            LOSE,
            DRAW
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
