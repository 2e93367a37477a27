/*
 * Defines a four-state switch and its serializable parameter class; values follow declaration
 * order, so LAST_FISHERY is 1 and FIRST_FISHERY is 2, and DefaultState returns BASIC, value 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LevelUpLastFisheryStateParameter : StateParameters<LevelUpLastFisheryStateSwitch.State> { }

    public class LevelUpLastFisheryStateSwitch : StateSwitch<LevelUpLastFisheryStateParameter, LevelUpLastFisheryStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LAST_FISHERY,
            FIRST_FISHERY,
            AFTER_LAST_FISHERY,
        }


        protected override LevelUpLastFisheryStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
