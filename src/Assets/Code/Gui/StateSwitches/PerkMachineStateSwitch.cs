/*
 * Defines a two-state switch, BASIC or PERK, and the serializable parameter class typed by its
 * enum; DefaultState returns BASIC, value 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PerkMachineStateParameter : StateParameters<PerkMachineStateSwitch.State> { }

    public class PerkMachineStateSwitch : StateSwitch<PerkMachineStateParameter, PerkMachineStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            PERK,
        }


        protected override PerkMachineStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
