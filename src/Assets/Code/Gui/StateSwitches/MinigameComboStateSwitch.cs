/*
 * Defines a two-state switch, ENABLED or DISABLED, with no BASIC member, so DefaultState returns
 * ENABLED, which as first member is 0; a serializable parameter class accompanies it.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class MinigameComboStateParameter : StateParameters<MinigameComboStateSwitch.State> { }

    public class MinigameComboStateSwitch : StateSwitch<MinigameComboStateParameter, MinigameComboStateSwitch.State>
    {
        public enum State
        {
            ENABLED,
            DISABLED,
        }


        protected override MinigameComboStateSwitch.State DefaultState
        {
            get { return State.ENABLED; }
        }
    }
}
