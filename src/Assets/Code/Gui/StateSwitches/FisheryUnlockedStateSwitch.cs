/*
 * Switch over BASIC, LEVEL_UP and FISHERY_UNLOCKED with a serializable parameter class that adds
 * no members; the default state is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FisheryUnlockedStateParameter : StateParameters<FisheryUnlockedStateSwitch.State>
	{
		
	}

	public class FisheryUnlockedStateSwitch : StateSwitch<FisheryUnlockedStateParameter, FisheryUnlockedStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			LEVEL_UP,
			FISHERY_UNLOCKED,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
