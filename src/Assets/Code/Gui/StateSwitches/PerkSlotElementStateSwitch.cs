/*
 * Defines a six-state switch for a perk slot, with PERK_DISABLED_PREMIUM_AND_LEVEL as its own
 * member, value 4, beside the two single-reason disabled states, plus its serializable parameter
 * class; BASIC is the default.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PerkSlotElementStateParameter : StateParameters<PerkSlotElementStateSwitch.State> { }

    public class PerkSlotElementStateSwitch : StateSwitch<PerkSlotElementStateParameter, PerkSlotElementStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            PERK_ACTIVE,
            PERK_DISABLED_PREMIUM,
            PERK_DISABLED_LEVEL,
            PERK_DISABLED_PREMIUM_AND_LEVEL,
            PERK_EMPTY
        }


        protected override PerkSlotElementStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
