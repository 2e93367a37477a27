/*
 * Two-state switch, BASIC and DONE, with an empty serializable parameter class; BASIC is the
 * default, so DONE is never the starting value from this override.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FisheryProgressConditionStateParameter : StateParameters<FisheryProgressConditionStateSwitch.State>
	{
		
	}

	public class FisheryProgressConditionStateSwitch : StateSwitch<FisheryProgressConditionStateParameter, FisheryProgressConditionStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			DONE,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
