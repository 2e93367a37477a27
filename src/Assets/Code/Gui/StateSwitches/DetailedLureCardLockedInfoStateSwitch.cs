/*
 * Two-state switch, BASIC and LOCKED, with a serializable parameter class that adds no members;
 * DefaultState returns BASIC, so LOCKED is never the starting value from this override.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class DetailedLureCardLockedInfoStateParameter : StateParameters<DetailedLureCardLockedInfoStateSwitch.State>
	{
		
	}

	public class DetailedLureCardLockedInfoStateSwitch : StateSwitch<DetailedLureCardLockedInfoStateParameter, DetailedLureCardLockedInfoStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			LOCKED,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
