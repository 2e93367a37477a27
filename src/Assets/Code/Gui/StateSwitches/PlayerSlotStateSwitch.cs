/*
 * Defines a four-state switch, BASIC, BASIC_SLOT, POINTS_VISIBLE and ELO_POINTS, where BASIC_SLOT
 * is a member distinct from BASIC, with its serializable parameter class; DefaultState returns
 * BASIC.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PlayerSlotStateParameter : StateParameters<PlayerSlotStateSwitch.State> { }

    public class PlayerSlotStateSwitch : StateSwitch<PlayerSlotStateParameter, PlayerSlotStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            BASIC_SLOT,
            POINTS_VISIBLE,
            ELO_POINTS,
        }


        protected override PlayerSlotStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
