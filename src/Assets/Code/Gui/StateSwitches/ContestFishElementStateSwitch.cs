/*
 * Three-state switch over BASIC, BIGGER_FISH and SMALLER_FISH with its own serializable parameter
 * class, which adds no members; BASIC is the default, a value apart from both comparison states.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestFishElementStateParameter : StateParameters<ContestFishElementStateSwitch.State>
	{
		
	}

	public class ContestFishElementStateSwitch : StateSwitch<ContestFishElementStateParameter, ContestFishElementStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BIGGER_FISH,
			SMALLER_FISH,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
	}
}
