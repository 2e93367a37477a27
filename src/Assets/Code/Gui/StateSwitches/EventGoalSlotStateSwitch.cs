/*
 * Switch over BASIC, INFINITIVE_GOAL, LIMITED_GOAL and GOAL_DONE with a serializable parameter
 * class that has no members of its own; the default state is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class EventGoalSlotStateParameter : StateParameters<EventGoalSlotStateSwitch.State>
	{
		
	}

	public class EventGoalSlotStateSwitch : StateSwitch<EventGoalSlotStateParameter, EventGoalSlotStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			INFINITIVE_GOAL,
			LIMITED_GOAL,
			GOAL_DONE,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
