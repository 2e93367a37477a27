/*
 * Switch over BASIC, READY_TO_FUSE, NOT_HAVING and ALL_STARS; its NOT_HAVING is a separate enum
 * member from the one in the booster-full switch. The parameter class is empty, and BASIC is the
 * default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class DetailedLureCardViewStateParameter : StateParameters<DetailedLureCardViewStateSwitch.State>
	{
		
	}

	public class DetailedLureCardViewStateSwitch : StateSwitch<DetailedLureCardViewStateParameter, DetailedLureCardViewStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			READY_TO_FUSE,
			NOT_HAVING,
			ALL_STARS,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
