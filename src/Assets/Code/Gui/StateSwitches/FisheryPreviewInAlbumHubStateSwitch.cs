/*
 * Two-value switch, BASIC and FISHERY, closed over a serializable parameter class that only
 * supplies the generic argument; DefaultState returns BASIC, not FISHERY.
 */
namespace Assets.Code.Gui.StateSwitches
{
	using System;
	using Assets.Code.Utils.StateSwitches;

	[Serializable]
	public class FisheryPreviewInAlbumHubStateParameter : StateParameters<FisheryPreviewInAlbumHubStateSwitch.State>
	{
		
	}

	public class FisheryPreviewInAlbumHubStateSwitch : StateSwitch<FisheryPreviewInAlbumHubStateParameter, FisheryPreviewInAlbumHubStateSwitch.State>
	{
		public enum State
		{
			BASIC,
			FISHERY,
		}

        protected override State DefaultState
        {
            get { return State.BASIC; }
        }
    }
}
