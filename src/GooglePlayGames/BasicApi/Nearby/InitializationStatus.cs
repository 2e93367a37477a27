/*
 * Nearby setup outcome; Success is 0, so an unset value reads as Success.
 */
namespace GooglePlayGames.BasicApi.Nearby
{
	public enum InitializationStatus
	{
		Success, 
		VersionUpdateRequired, 
		InternalError
	}
}
