/*
 * Two-value switch, BASIC and CURRENT_LEAGUE, with BASIC as the default, paired with an empty
 * serializable parameter class that only fixes the generic argument.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class CurrentLeagueFrameStateParameter : StateParameters<CurrentLeagueFrameStateSwitch.State>
	{
		
	}

	public class CurrentLeagueFrameStateSwitch : StateSwitch<CurrentLeagueFrameStateParameter, CurrentLeagueFrameStateSwitch.State>
	{
		
		public enum State
		{
			BASIC,
			CURRENT_LEAGUE,
		}
        
        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
