/*
 * Switch over BASIC, HIDDEN and VISIBLE with its entry type. CheckCorrectness reports problems
 * from each configured entry, tagged with that entry's name.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class TutorWindowStateParameter : StateParameters<TutorWindowStateSwitch.State>
    {

    }

    public class TutorWindowStateSwitch : StateSwitch<TutorWindowStateParameter, TutorWindowStateSwitch.State>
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
