/*
 * Defines a four-state switch, BASIC, READY_TO_FUSE, ALL_STARS and HIDDEN, with its serializable
 * parameter class, here named in the plural; DefaultState returns BASIC.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LureCardStateParameters : StateParameters<LureCardStateSwitch.State> { }

    public class LureCardStateSwitch : StateSwitch<LureCardStateParameters, LureCardStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            READY_TO_FUSE,
            ALL_STARS,
            HIDDEN,
        }


        protected override LureCardStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
