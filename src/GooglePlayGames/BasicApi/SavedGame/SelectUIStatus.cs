/*
 * Positive values mean a save was selected (1) or the UI was closed (2); error values are
 * negative.
 */
namespace GooglePlayGames.BasicApi.SavedGame
{
	public enum SelectUIStatus
	{
		SavedGameSelected = 1, 
		UserClosedUI, 
		InternalError = -1, 
		TimeoutError = -2, 
		AuthenticationError = -3, 
		BadInputError = -4
	}
}
