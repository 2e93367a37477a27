/*
 * Defines a four-state switch, BASIC, CURRENT, LOCK and UNLOCK, plus a serializable parameter
 * class built on the same nested enum; the overridden DefaultState returns BASIC, whose value is
 * 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LeagueRequirementLockStateParameter : StateParameters<LeagueRequirementLockStateSwitch.State> { }

    public class LeagueRequirementLockStateSwitch : StateSwitch<LeagueRequirementLockStateParameter, LeagueRequirementLockStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            CURRENT,
            LOCK,
            UNLOCK,
        }


        protected override LeagueRequirementLockStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
