/*
 * Defines a five-state switch, BASIC, FISH, DUELS, CHAMPIONSHIP or LOCKED, together with its
 * serializable parameter class; the overridden DefaultState returns BASIC, the zero value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PerkGroupStateParameter : StateParameters<PerkGroupStateSwitch.State> { }

    public class PerkGroupStateSwitch : StateSwitch<PerkGroupStateParameter, PerkGroupStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH,
            DUELS,
            CHAMPIONSHIP,
            LOCKED,
        }


        protected override PerkGroupStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
