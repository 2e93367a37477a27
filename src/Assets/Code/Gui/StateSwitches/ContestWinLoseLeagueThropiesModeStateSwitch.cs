/*
 * StateSwitch over BASIC, MIN and MAX with a serializable parameter class that adds no members;
 * DefaultState returns BASIC, not MIN, so neither extreme is the starting value.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestWinLoseLeagueThropiesModeStateParameter : StateParameters<ContestWinLoseLeagueThropiesModeStateSwitch.State>
	{
		
	}

	public class ContestWinLoseLeagueThropiesModeStateSwitch : StateSwitch<ContestWinLoseLeagueThropiesModeStateParameter, ContestWinLoseLeagueThropiesModeStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			MIN,
			MAX,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
