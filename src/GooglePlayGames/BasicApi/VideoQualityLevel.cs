/*
 * Unknown is -1, so the default 0 is SD, followed by HD, XHD and FullHD.
 */
namespace GooglePlayGames.BasicApi
{
	public enum VideoQualityLevel
	{
		Unknown = -1, 
		SD, 
		HD, 
		XHD, 
		FullHD
	}
}
