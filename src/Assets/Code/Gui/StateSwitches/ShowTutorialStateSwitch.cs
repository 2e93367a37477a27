/*
 * Switch over BASIC, TUTORIAL_HIDDEN and TUTORIAL_VISIBLE with its entry type. ForceSwitch
 * reapplies a state even when it is already current, which Switch would skip.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ShowTutorialStateParameter : StateParameters<ShowTutorialStateSwitch.State>
    {

    }

    public class ShowTutorialStateSwitch : StateSwitch<ShowTutorialStateParameter, ShowTutorialStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            TUTORIAL_HIDDEN,
            TUTORIAL_VISIBLE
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
