/*
 * Marks a state machine transition as going IN or OUT; IN is the default 0.
 */
namespace Assets.Code.StateMachines.CoreStateMachine
{
	public enum StateMachineTransitionType
	{
		IN, 
		OUT
	}
}
