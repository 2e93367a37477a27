/*
 * Three-state switch over BASIC, PLAYER_STATS and BEST_PLAYER_STATS, paired with an empty
 * serializable parameter class; DefaultState returns BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FishStatsPanelStateParameter : StateParameters<FishStatsPanelStateSwitch.State>
	{
		
	}

	public class FishStatsPanelStateSwitch : StateSwitch<FishStatsPanelStateParameter, FishStatsPanelStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			PLAYER_STATS,
			BEST_PLAYER_STATS,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
