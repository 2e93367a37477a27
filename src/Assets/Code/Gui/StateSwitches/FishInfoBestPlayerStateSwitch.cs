/*
 * Switch over BASIC, BEST_PLAYER_EXIST and NO_BEST_PLAYER with a serializable parameter class that
 * adds no members; BASIC is the default, distinct from both existence values.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FishInfoBestPlayerStateParameter : StateParameters<FishInfoBestPlayerStateSwitch.State>
	{
		
	}

	public class FishInfoBestPlayerStateSwitch : StateSwitch<FishInfoBestPlayerStateParameter, FishInfoBestPlayerStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BEST_PLAYER_EXIST,
			NO_BEST_PLAYER,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
