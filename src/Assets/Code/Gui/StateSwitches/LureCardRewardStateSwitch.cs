/*
 * Defines a three-state switch, BASIC, LURE_CARD or REWARD, together with the serializable
 * parameter class typed by its State enum; DefaultState returns BASIC, whose value is 0.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class LureCardRewardStateParameter : StateParameters<LureCardRewardStateSwitch.State> { }

    public class LureCardRewardStateSwitch : StateSwitch<LureCardRewardStateParameter, LureCardRewardStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            LURE_CARD,
            REWARD,
        }


        protected override LureCardRewardStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
