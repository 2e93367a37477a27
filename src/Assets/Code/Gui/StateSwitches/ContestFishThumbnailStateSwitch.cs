/*
 * Switch over BASIC, FISH_ACTIVE and FISH_HIDDEN with a serializable parameter type that has no
 * members; the default BASIC is a third value, separate from both FISH_ACTIVE and FISH_HIDDEN.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class ContestFishThumbnailStateParameter : StateParameters<ContestFishThumbnailStateSwitch.State>
	{

	}

	public class ContestFishThumbnailStateSwitch : StateSwitch<ContestFishThumbnailStateParameter, ContestFishThumbnailStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FISH_ACTIVE,
			FISH_HIDDEN,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
