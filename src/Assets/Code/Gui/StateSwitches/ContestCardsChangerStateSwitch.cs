/*
 * StateSwitch over BASIC plus ONE_CARD, TWO_CARDS and THREE_CARDS, paired with an empty
 * serializable parameter type; the default is BASIC rather than any of the card-count values.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestCardsChangerStateParameter : StateParameters<ContestCardsChangerStateSwitch.State>
	{

	}

	public class ContestCardsChangerStateSwitch : StateSwitch<ContestCardsChangerStateParameter, ContestCardsChangerStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			ONE_CARD,
			TWO_CARDS,
			THREE_CARDS,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
