/*
 * Save conflict strategies; UseLongestPlaytime is 0, the default when unset.
 */
namespace GooglePlayGames.BasicApi.SavedGame
{
	public enum ConflictResolutionStrategy
	{
		UseLongestPlaytime, 
		UseOriginal, 
		UseUnmerged, 
		UseManual, 
		UseLastKnownGood, 
		UseMostRecentlySaved
	}
}
