/*
 * Defines a two-state switch with BASIC and RANK_HIDDEN only, so no member explicitly marks the
 * rank visible, plus its serializable parameter class; DefaultState returns BASIC.
 */
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [System.Serializable]
    public class PlayerSlotRankVisibilityStateParameter : StateParameters<PlayerSlotRankVisibilityStateSwitch.State> { }

    public class PlayerSlotRankVisibilityStateSwitch : StateSwitch<PlayerSlotRankVisibilityStateParameter, PlayerSlotRankVisibilityStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            RANK_HIDDEN,
        }


        protected override PlayerSlotRankVisibilityStateSwitch.State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
