/*
 * Unknown is -1, so the unset default of 0 is File, not Unknown.
 */
namespace GooglePlayGames.BasicApi
{
	public enum VideoCaptureMode
	{
		Unknown = -1, 
		File, 
		Stream
	}
}
