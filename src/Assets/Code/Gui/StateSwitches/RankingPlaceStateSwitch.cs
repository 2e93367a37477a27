/*
 * Switch with BASIC and one state for each of the first three places, which callers can also
 * select by number.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class RankingPositionStateParameter : StateParameters<RankingPlaceStateSwitch.State>
    {

    }

    public class RankingPlaceStateSwitch : StateSwitch<RankingPositionStateParameter, RankingPlaceStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FIRST,
            SECOND,
            THIRD
        }

        protected override State DefaultState
        {
            get
            {
                return State.BASIC;
            }
        }

        /// <summary>
        /// 1, 2 and 3 map to FIRST, SECOND and THIRD, and any other place, such as 0, 4 or a
        /// negative, falls back to BASIC. Because this goes through Switch, repeating the current
        /// place raises no events.
        /// </summary>
        public void Switch(int place)
        {
            switch(place)
            {
                case 1:
                    Switch(State.FIRST);
                    break;
                case 2:
                    Switch(State.SECOND);
                    break;
                case 3:
                    Switch(State.THIRD);
                    break;
                default:
                    Switch(State.BASIC);
                    break;
            }
        }
    }
}
