/*
 * Defines a six-state switch with FISH_ACHIEVED and FISH_LOCKED plus three INACTIVE_ states for
 * date, ELO and level, and its serializable parameter class; DefaultState returns BASIC, value 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LureCardFishLockedStateParameter : StateParameters<LureCardFishLockedStateSwitch.State> { }

    public class LureCardFishLockedStateSwitch : StateSwitch<LureCardFishLockedStateParameter, LureCardFishLockedStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH_ACHIEVED,
            FISH_LOCKED,
            INACTIVE_DATE,
            INACTIVE_ELO,
            INACTIVE_LVL,
        }


        protected override LureCardFishLockedStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
