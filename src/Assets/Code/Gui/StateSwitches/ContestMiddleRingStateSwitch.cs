/*
 * Maps an enum of BASIC, DRAW, WIN and LOSE onto StateSwitch with an empty serializable parameter
 * class; the default handed back to the base class is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestMiddleRingStateParameter : StateParameters<ContestMiddleRingStateSwitch.State>
	{
		
	}

	public class ContestMiddleRingStateSwitch : StateSwitch<ContestMiddleRingStateParameter, ContestMiddleRingStateSwitch.State>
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
