/*
 * Declares a three-state GUI switch typed by FreeBoosterIconStateParameter, reporting BASIC, the
 * first enum member with value 0, as its default state.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    public class FreeBoosterIconStateSwitch : StateSwitch<FreeBoosterIconStateParameter, FreeBoosterIconStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            BOOSTER_AWAITING,
            BOOSTER_ARRIVED,
        }


        protected override FreeBoosterIconStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
