/*
 * Defines a four-state switch, BASIC, FISH_IMAGE, PERK_ICON and NO_PERK, with a serializable
 * parameter class on the same nested enum; DefaultState returns BASIC, which is 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PerkFishIconStateParameter : StateParameters<PerkFishIconStateSwitch.State> { }

    public class PerkFishIconStateSwitch : StateSwitch<PerkFishIconStateParameter, PerkFishIconStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            FISH_IMAGE,
            PERK_ICON,
            NO_PERK,
        }


        protected override PerkFishIconStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
