/*
 * Declares its own BASIC, DRAW, WIN and LOSE enum, a distinct type from the enum nested in
 * ContestMiddleRingStateSwitch, with a serializable parameter class and BASIC as the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestPlayerSlotStateParameter : StateParameters<ContestPlayerSlotStateSwitch.State>
	{
		
	}

	public class ContestPlayerSlotStateSwitch : StateSwitch<ContestPlayerSlotStateParameter, ContestPlayerSlotStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			DRAW,
			WIN,
			LOSE,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
