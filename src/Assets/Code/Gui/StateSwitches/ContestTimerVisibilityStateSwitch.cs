/*
 * Models timer visibility as three states, BASIC, TIMER_VISIBLE and TIMER_HIDDEN, so the default
 * BASIC is a value apart from both; the parameter class is serializable and has no members.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestTimerVisibilityStateParameter : StateParameters<ContestTimerVisibilityStateSwitch.State>
	{

	}

	public class ContestTimerVisibilityStateSwitch : StateSwitch<ContestTimerVisibilityStateParameter, ContestTimerVisibilityStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			TIMER_VISIBLE,
			TIMER_HIDDEN,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
