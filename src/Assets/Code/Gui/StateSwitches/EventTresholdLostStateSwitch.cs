/*
 * Two-state switch, BASIC and LOST, paired with a serializable parameter class that adds no
 * members; the overridden DefaultState is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class EventTresholdLostStateParameter : StateParameters<EventTresholdLostStateSwitch.State>
	{
		
	}

	public class EventTresholdLostStateSwitch : StateSwitch<EventTresholdLostStateParameter, EventTresholdLostStateSwitch.State>
	{
		

		public enum State
		{
			BASIC,
			LOST,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
