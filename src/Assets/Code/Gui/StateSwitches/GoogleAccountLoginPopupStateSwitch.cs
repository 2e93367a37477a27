/*
 * Defines a three-state switch whose non-default states are LEVEL_VISIBLE and LEVEL_HIDDEN, paired
 * with a serializable parameter type; BASIC, neither of those, is reported as the default state.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class GoogleAccountLoginPopupStateParameter : StateParameters<GoogleAccountLoginPopupStateSwitch.State> { }

    public class GoogleAccountLoginPopupStateSwitch : StateSwitch<GoogleAccountLoginPopupStateParameter, GoogleAccountLoginPopupStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LEVEL_VISIBLE,
            LEVEL_HIDDEN,
        }


        protected override GoogleAccountLoginPopupStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
