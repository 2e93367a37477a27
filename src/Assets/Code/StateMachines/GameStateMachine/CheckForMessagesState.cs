/*
 * On every resume, pushes a MessageState while the messages manager has waiting messages, and
 * otherwise removes the last state. The check is virtual so subclasses can gate it.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CheckForMessagesState : GameState
	{

		protected override void OnResumeState()
		{
			base.OnResumeState();
			CheckIfRewardsAreWaiting();
		}

		protected virtual void CheckIfRewardsAreWaiting()
		{
			if (Game.MessagesManager.HasWaitingMessages)
			{
				Game.GameStateMachine.AddState<MessageState>();
			}
			else 
			{
				Game.GameStateMachine.RemoveLastState();
			}
		}
	}
}
