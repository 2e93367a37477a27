/*
 * Order of states in a transition, NORMAL (0, the default) or REVERSED.
 */
namespace Assets.Code.StateMachines.CoreStateMachine
{
	public enum StateMachineTransitionStateOrder
	{
		NORMAL, 
		REVERSED
	}
}
