/*
 * Switch with BASIC, MAX_THREE_REWARDS and FOUR_REWARDS plus its entry type. Nothing here maps a
 * reward count to a state, so callers pick the enum value themselves.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class RewardsWindowScaleRewardsStateParameter : StateParameters<RewardsWindowScaleRewardsStateSwitch.State>
    {

    }

    public class RewardsWindowScaleRewardsStateSwitch : StateSwitch<RewardsWindowScaleRewardsStateParameter, RewardsWindowScaleRewardsStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            MAX_THREE_REWARDS,
            FOUR_REWARDS
        }

        protected override State DefaultState
        {
            get
            {
                return State.BASIC;
            }
        }
    }
}
