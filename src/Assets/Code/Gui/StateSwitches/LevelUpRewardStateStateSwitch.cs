/*
 * Defines a four-state switch where HC_AND_BOOSTER is its own member, value 3, beside HC and
 * BOOSTER, plus its serializable parameter class; DefaultState returns BASIC.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LevelUpRewardStateStateParameter : StateParameters<LevelUpRewardStateStateSwitch.State> { }

    public class LevelUpRewardStateStateSwitch : StateSwitch<LevelUpRewardStateStateParameter, LevelUpRewardStateStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            HC,
            BOOSTER,
            HC_AND_BOOSTER,
        }


        protected override LevelUpRewardStateStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
