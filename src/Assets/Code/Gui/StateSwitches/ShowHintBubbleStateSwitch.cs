/*
 * Switch over BASIC, HIDDEN and VISIBLE with its entry type. SwitchImmediately applies one of
 * these states using the shared static transition options in place of the entry's own.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class ShowHintBubbleStateParameter : StateParameters<ShowHintBubbleStateSwitch.State>
    {

    }

    public class ShowHintBubbleStateSwitch : StateSwitch<ShowHintBubbleStateParameter, ShowHintBubbleStateSwitch.State>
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
