/*
 * Waits until it has been paused once before checking for waiting messages, so the first resume
 * does nothing. DoChangeState gives callers a public way to reach ChangeState on this state.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    public class ChangeStateAndCheckForMessages: CheckForMessagesState
    {
        private bool wasPaused;

        public T DoChangeState<T>() where T : GameState, new()
        {
            return ChangeState<T>();
        }

	    protected override void OnPauseState()
	    {
			base.OnPauseState();

		    // Set on the first pause and never reset, so every later resume runs the message
		    // check.
		    wasPaused = true;
	    }

	    protected override void CheckIfRewardsAreWaiting()
	    {
		    if (wasPaused)
		    {
				base.CheckIfRewardsAreWaiting();
		    }
	    }
    }
}
