/*
 * Switch over BASIC, TWO_CARDS and THREE_CARDS, with no one-card value, paired with an empty
 * serializable parameter class; BASIC is the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class DraftCardsStateParameter : StateParameters<DraftCardsStateSwitch.State>
	{
		
	}

	public class DraftCardsStateSwitch : StateSwitch<DraftCardsStateParameter, DraftCardsStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			TWO_CARDS,
			THREE_CARDS,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
	}
}
