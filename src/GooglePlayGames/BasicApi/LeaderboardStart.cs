/*
 * Where leaderboard results start: TopScores is 1 and PlayerCentered follows as 2.
 */
namespace GooglePlayGames.BasicApi
{
	public enum LeaderboardStart
	{
		TopScores = 1, 
		PlayerCentered
	}
}
