/*
 * Defines a two-state switch, BASIC or MAX_LEVEL, with a matching serializable parameter class
 * typed by the nested enum; the default is BASIC, the enum's zero value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class GearMaxLevelStateParameter : StateParameters<GearMaxLevelStateSwitch.State> { }

    public class GearMaxLevelStateSwitch : StateSwitch<GearMaxLevelStateParameter, GearMaxLevelStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            MAX_LEVEL,
        }


        protected override GearMaxLevelStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
