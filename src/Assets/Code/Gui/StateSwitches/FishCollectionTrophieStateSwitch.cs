/*
 * Switch over BASIC, FISH_LOCKED and FISH_ACHIEVED; its Utils.StateSwitches import is a name
 * resolved through the enclosing namespaces rather than written in full. The parameter class is
 * empty, and BASIC is the default.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Utils.StateSwitches;

	[Serializable]
	public class FishCollectionTrophieStateParameter : StateParameters<FishCollectionTrophieStateSwitch.State>
	{
		
	}

	public class FishCollectionTrophieStateSwitch : StateSwitch<FishCollectionTrophieStateParameter, FishCollectionTrophieStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FISH_LOCKED,
			FISH_ACHIEVED,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
