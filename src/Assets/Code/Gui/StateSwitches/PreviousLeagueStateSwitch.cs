/*
 * Pairs an entry class typed to this enum with a switch over league states that starts in BASIC.
 */
using Assets.Code.Utils.StateSwitches;
using System;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class PreviousLeagueStateParameter : StateParameters<PreviousLeagueStateSwitch.State>
    {
    }

    public class PreviousLeagueStateSwitch : StateSwitch<PreviousLeagueStateParameter, PreviousLeagueStateSwitch.State>
    {
        /// <summary>
        /// Unity saves serialized enums by their numeric value, so reordering these members changes
        /// which state saved entries point to.
        /// </summary>
        public enum State
        {
            BASIC,
            CURRENT_LEAGUE,
            PREVIOUS_LEAGUE,
            NO_PREVIOUS_LEAGUE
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
