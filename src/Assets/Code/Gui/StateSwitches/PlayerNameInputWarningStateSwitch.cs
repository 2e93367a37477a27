/*
 * Defines a two-state switch, BASIC or CHANGE_NAME, with the serializable parameter class built on
 * its State enum; the overridden DefaultState returns BASIC, which is also the enum's zero value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PlayerNameInputWarningStateParameter : StateParameters<PlayerNameInputWarningStateSwitch.State> { }

    public class PlayerNameInputWarningStateSwitch : StateSwitch<PlayerNameInputWarningStateParameter, PlayerNameInputWarningStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            CHANGE_NAME,
        }


        protected override PlayerNameInputWarningStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
