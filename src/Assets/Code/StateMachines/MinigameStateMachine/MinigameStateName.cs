/*
 * Minigame states, numbered from 0 for NO_MINIGAME up to 8 for FINISHED.
 */
namespace Assets.Code.StateMachines.MinigameStateMachine
{
	public enum MinigameStateName
	{
		NO_MINIGAME, 
		ROD_THROWING, 
		WAIT_FOR_CATCH, 
		WAIT_FOR_ACTION, 
		INSTANT_FISHING, 
		FIGHTING, 
		PULL_IN, 
		PULL_OUT, 
		FINISHED
	}
}
