/*
 * Defines a two-state switch, BASIC or UNLOCK, with the serializable parameter class typed by its
 * enum; DefaultState returns BASIC, which is 0 and the enum's default value.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LevelUpFisheryLockStateParameter : StateParameters<LevelUpFisheryLockStateSwitch.State> { }

    public class LevelUpFisheryLockStateSwitch : StateSwitch<LevelUpFisheryLockStateParameter, LevelUpFisheryLockStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            UNLOCK,
        }


        protected override LevelUpFisheryLockStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
