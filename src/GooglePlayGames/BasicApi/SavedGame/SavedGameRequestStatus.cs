/*
 * Success is the only positive value; every failure value is negative.
 */
namespace GooglePlayGames.BasicApi.SavedGame
{
	public enum SavedGameRequestStatus
	{
		Success = 1, 
		TimeoutError = -1, 
		InternalError = -2, 
		AuthenticationError = -3, 
		BadInputError = -4
	}
}
