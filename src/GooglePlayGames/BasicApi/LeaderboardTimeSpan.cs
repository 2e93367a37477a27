/*
 * Leaderboard time windows: Daily 1, Weekly 2 and AllTime 3, so 0 is unnamed.
 */
namespace GooglePlayGames.BasicApi
{
	public enum LeaderboardTimeSpan
	{
		Daily = 1, 
		Weekly, 
		AllTime
	}
}
