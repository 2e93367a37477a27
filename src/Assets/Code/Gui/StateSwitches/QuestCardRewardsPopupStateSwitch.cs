/*
 * Switch over BASIC, HIDDEN and VISIBLE with its entry type. Switching to a state that has no
 * entry in the inspector list changes Current but applies no parameters.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class QuestCardRewardsPopupStateParameter : StateParameters<QuestCardRewardsPopupStateSwitch.State>
    {

    }

    public class QuestCardRewardsPopupStateSwitch : StateSwitch<QuestCardRewardsPopupStateParameter, QuestCardRewardsPopupStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            HIDDEN,
            VISIBLE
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
