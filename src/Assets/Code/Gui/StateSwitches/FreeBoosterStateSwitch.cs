/*
 * Pairs a serializable parameter type with a three-state switch; the switch overrides DefaultState
 * to return BASIC, which as the first enum member equals 0 and default(State).
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class FreeBoosterStateParameter : StateParameters<FreeBoosterStateSwitch.State> { }

    public class FreeBoosterStateSwitch : StateSwitch<FreeBoosterStateParameter, FreeBoosterStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            BOOSTER_AWAITING,
            BOOSTER_ARRIVED,
        }


        protected override FreeBoosterStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
