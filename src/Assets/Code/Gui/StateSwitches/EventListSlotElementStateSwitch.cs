/*
 * Four-state switch over BASIC, ACTIVE, AWAITING and FINISHED, paired with an empty serializable
 * parameter class that only closes the generic type; DefaultState returns BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class EventListSlotElementStateParameter : StateParameters<EventListSlotElementStateSwitch.State>
	{
		
	}

	public class EventListSlotElementStateSwitch : StateSwitch<EventListSlotElementStateParameter, EventListSlotElementStateSwitch.State>
	{
		
		public enum State
		{
			BASIC,
			ACTIVE,
			AWAITING,
			FINISHED,
		}
        
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
