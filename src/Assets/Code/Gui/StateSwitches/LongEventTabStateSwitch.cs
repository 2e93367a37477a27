/*
 * Defines a six-state switch for an event tab, ACTIVE, AWAITING, PAST, DONE and START_IN beside
 * BASIC, with the serializable parameter class typed by the enum; BASIC is the default.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LongEventTabStateParameter : StateParameters<LongEventTabStateSwitch.State> { }

    public class LongEventTabStateSwitch : StateSwitch<LongEventTabStateParameter, LongEventTabStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ACTIVE,
            AWAITING,
            PAST,
            DONE,
            START_IN,
        }


        protected override LongEventTabStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
