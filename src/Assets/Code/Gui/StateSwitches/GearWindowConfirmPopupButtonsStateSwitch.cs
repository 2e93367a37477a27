/*
 * Defines a switch choosing among BASIC, OK and CONFIRM_AND_CANCEL, plus the serializable
 * parameter class bound to the same State enum; BASIC, whose underlying value is 0, is the state
 * DefaultState returns.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class GearWindowConfirmPopupButtonsStateParameter : StateParameters<GearWindowConfirmPopupButtonsStateSwitch.State> { }

    public class GearWindowConfirmPopupButtonsStateSwitch : StateSwitch<GearWindowConfirmPopupButtonsStateParameter, GearWindowConfirmPopupButtonsStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            OK,
            CONFIRM_AND_CANCEL,
        }


        protected override GearWindowConfirmPopupButtonsStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
