/*
 * Defines a five-state switch, BASIC then rarities declared from MYTHICAL down to COMMON, so
 * COMMON has value 4, with its serializable parameter class; BASIC is returned as DefaultState.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LureCardGlowStateParameter : StateParameters<LureCardGlowStateSwitch.State> { }

    public class LureCardGlowStateSwitch : StateSwitch<LureCardGlowStateParameter, LureCardGlowStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            MYTHICAL,
            EPIC,
            RARE,
            COMMON,
        }


        protected override LureCardGlowStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
