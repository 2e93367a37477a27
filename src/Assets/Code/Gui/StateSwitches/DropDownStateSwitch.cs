/*
 * Three-state switch over BASIC, VISIBLE and ACTIVE with a serializable parameter class that adds
 * no members; the overridden default is BASIC.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class DropDownStateParameter : StateParameters<DropDownStateSwitch.State>
	{

	}

	public class DropDownStateSwitch : StateSwitch<DropDownStateParameter, DropDownStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			VISIBLE,
			ACTIVE,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
