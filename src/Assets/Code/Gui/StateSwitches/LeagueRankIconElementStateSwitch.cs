/*
 * Defines an eleven-state switch, BASIC then RANK_ONE through RANK_TEN, with its serializable
 * parameter class; DefaultState returns BASIC.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LeagueRankIconElementStateParameter : StateParameters<LeagueRankIconElementStateSwitch.State> { }

    public class LeagueRankIconElementStateSwitch : StateSwitch<LeagueRankIconElementStateParameter, LeagueRankIconElementStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            /// <summary>
            /// Because BASIC takes 0, each rank member's numeric value equals its rank, for example
            /// RANK_THREE is 3 and RANK_TEN is 10.
            /// </summary>
            RANK_ONE,
            RANK_TWO,
            RANK_THREE,
            RANK_FOUR,
            RANK_FIVE,
            RANK_SIX,
            RANK_SEVEN,
            RANK_EIGHT,
            RANK_NINE,
            RANK_TEN,
        }


        protected override LeagueRankIconElementStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
