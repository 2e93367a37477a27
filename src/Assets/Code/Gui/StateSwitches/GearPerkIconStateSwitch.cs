/*
 * Defines a twelve-state switch for gear perk icons and its serializable parameter type; BASIC is
 * declared first and is returned as DefaultState.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class GearPerkIconStateParameter : StateParameters<GearPerkIconStateSwitch.State> { }

    public class GearPerkIconStateSwitch : StateSwitch<GearPerkIconStateParameter, GearPerkIconStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH,
            FISH_IMAGE,
            FISH_COMMON,
            FISH_RARE,
            FISH_EPIC,
            FISH_MYTHICAL,
            CHAMPIONSHIP,
            DUEL,
            NO_PERK,
            /// <summary>
            /// FISH_LEGENDARY comes after NO_PERK, so adding a member earlier in the list changes
            /// the numeric value of every member after it.
            /// </summary>
            FISH_LEGENDARY,
            SPECIAL,
        }


        protected override GearPerkIconStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
