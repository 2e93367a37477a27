/*
 * Unknown is -1 and Shown starts at 1, so 0 names no state; Started is 2, Stopped 3 and Dismissed
 * 4.
 */
namespace GooglePlayGames.BasicApi
{
	public enum VideoCaptureOverlayState
	{
		Unknown = -1, 
		Shown = 1, 
		Started, 
		Stopped, 
		Dismissed
	}
}
