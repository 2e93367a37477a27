/*
 * Switch with BASIC, VISIBLE and NEW states plus its serializable entry type. Awake applies BASIC
 * and raises the start event even if BASIC was already the stored state.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class QuestButtonNotificationStateParameter : StateParameters<QuestButtonNotificationStateSwitch.State>
    {

    }

    public class QuestButtonNotificationStateSwitch : StateSwitch<QuestButtonNotificationStateParameter, QuestButtonNotificationStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            VISIBLE,
            NEW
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
