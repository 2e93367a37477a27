/*
 * Switch over BASIC, NOT_LESS_THAN and NOT_MORE_THAN with an empty serializable parameter class;
 * the default BASIC is neither bound direction.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FishAtLeastSizeInfoStateParameter : StateParameters<FishAtLeastSizeInfoStateSwitch.State>
	{
		
	}

	public class FishAtLeastSizeInfoStateSwitch : StateSwitch<FishAtLeastSizeInfoStateParameter, FishAtLeastSizeInfoStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			NOT_LESS_THAN,
			NOT_MORE_THAN,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
