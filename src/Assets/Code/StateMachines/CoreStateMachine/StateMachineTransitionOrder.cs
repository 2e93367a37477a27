/*
 * Whether state machine transitions run CONCURRENT or QUEUED; CONCURRENT is the default 0.
 */
namespace Assets.Code.StateMachines.CoreStateMachine
{
	public enum StateMachineTransitionOrder
	{
		CONCURRENT, 
		QUEUED
	}
}
