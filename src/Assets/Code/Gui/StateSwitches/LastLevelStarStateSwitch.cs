/*
 * Defines a two-state switch, BASIC or LAST_LEVEL, and the serializable parameter class typed by
 * its enum; BASIC is both the first member and the overridden default.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LastLevelStarStateParameter : StateParameters<LastLevelStarStateSwitch.State> { }

    public class LastLevelStarStateSwitch : StateSwitch<LastLevelStarStateParameter, LastLevelStarStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LAST_LEVEL,
        }


        protected override LastLevelStarStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
