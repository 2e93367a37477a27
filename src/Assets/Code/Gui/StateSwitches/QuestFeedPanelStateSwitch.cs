/*
 * Switch over BASIC, IN_PROGRESS and DONE with its serializable entry type. Each state's
 * transition time and curve come from its entry's options or from the component-wide values.
 */
using System;
using UnityEngine;
using Assets.Code.Utils.StateSwitches;

namespace Assets.Code.Gui.StateSwitches
{
    [Serializable]
    public class QuestFeedPanelStateParameter : StateParameters<QuestFeedPanelStateSwitch.State>
    {

    }

    public class QuestFeedPanelStateSwitch : StateSwitch<QuestFeedPanelStateParameter, QuestFeedPanelStateSwitch.State>
    {
        public enum State
        {
            BASIC,
            IN_PROGRESS,
            DONE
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
