/*
 * Declares GearWindowFisheryAvailableStateSwitch with states BASIC, AVAILABLE and BLOCKED, and its
 * serializable parameter class built on the same enum; the overridden DefaultState returns BASIC,
 * whose underlying value is 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class GearWindowFisheryAvailableStateParameter : StateParameters<GearWindowFisheryAvailableStateSwitch.State> { }

    public class GearWindowFisheryAvailableStateSwitch : StateSwitch<GearWindowFisheryAvailableStateParameter, GearWindowFisheryAvailableStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            AVAILABLE,
            BLOCKED,
        }


        protected override GearWindowFisheryAvailableStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
