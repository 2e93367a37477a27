/*
 * Defines a four-state switch, BASIC plus one state each for fish, championship and duel perks,
 * together with its serializable parameter class; DefaultState yields BASIC, the zero value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class GearUpgradePerkInfoStateParameter : StateParameters<GearUpgradePerkInfoStateSwitch.State> { }

    public class GearUpgradePerkInfoStateSwitch : StateSwitch<GearUpgradePerkInfoStateParameter, GearUpgradePerkInfoStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH_PERK,
            CHAMPIONSHIP_PERK,
            DUEL_PERK
        }


        protected override GearUpgradePerkInfoStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
