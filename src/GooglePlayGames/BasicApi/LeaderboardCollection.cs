/*
 * Leaderboard scope, Public 1 or Social 2; an unset value of 0 names neither.
 */
namespace GooglePlayGames.BasicApi
{
	public enum LeaderboardCollection
	{
		Public = 1, 
		Social = 2
	}
}
