/*
 * Hidden is 1 and Revealed is 2; an unset value of 0 matches neither.
 */
namespace GooglePlayGames.BasicApi.Events
{
	public enum EventVisibility
	{
		Hidden = 1, 
		Revealed
	}
}
