/*
 * Switch over BASIC, LEVEL_LOCK and INACTIVE with a serializable parameter class that has no
 * members; the overridden default state is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FisheryLevelLockStateParameter : StateParameters<FisheryLevelLockStateSwitch.State>
	{
		
	}

	public class FisheryLevelLockStateSwitch : StateSwitch<FisheryLevelLockStateParameter, FisheryLevelLockStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			LEVEL_LOCK,
			INACTIVE,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
