/*
 * Twelve-state switch with its entry type, starting in BASIC. It has plain and boss progress
 * states, then normal, notification and warning states in plain and epic form.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class WeightBubblesStateParameter : StateParameters<WeightBubblesStateSwitch.State>
    {

    }

    public class WeightBubblesStateSwitch : StateSwitch<WeightBubblesStateParameter, WeightBubblesStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            ACHIEVED,
            ACTIVE,
            BOSS_BASIC,
            BOSS_ACTIVE,
            BOSS_ACHIEVED,
            /// <summary>
            /// These continue the numbering after BOSS_ACHIEVED, and saved states depend on this
            /// order.
            /// </summary>
            NORMAL, NOTIFICATION, WARNING, EPIC_NORMAL, EPIC_NOTIFICATION, EPIC_WARNING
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
