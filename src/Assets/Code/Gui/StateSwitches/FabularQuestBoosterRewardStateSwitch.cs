/*
 * Two-value switch, BASIC and BOOSTER_REWARD, closed over a serializable parameter class that adds
 * nothing beyond its generic argument; the default state is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FabularQuestBoosterRewardStateParameter : StateParameters<FabularQuestBoosterRewardStateSwitch.State>
	{
		
	}

	public class FabularQuestBoosterRewardStateSwitch : StateSwitch<FabularQuestBoosterRewardStateParameter, FabularQuestBoosterRewardStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			BOOSTER_REWARD,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
