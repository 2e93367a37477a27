/*
 * Switch over BASIC, BRONZE, SILVER and GOLD with an empty serializable parameter class; BASIC is
 * the default and is separate from all three tier values.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class EventRewardsSlotStateParameter : StateParameters<EventRewardsSlotStateSwitch.State>
	{
		
	}

	public class EventRewardsSlotStateSwitch : StateSwitch<EventRewardsSlotStateParameter, EventRewardsSlotStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BRONZE,
			SILVER,
			GOLD,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
