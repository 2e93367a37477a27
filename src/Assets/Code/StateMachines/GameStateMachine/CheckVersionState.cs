/*
 * CheckVersion passes a reply to the subclass when the subclass judges the version current.
 * Otherwise it switches to the update-version popup state.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public abstract class CheckVersionState<T> : GameState
	{
		protected abstract void OnVersionCurrent(T reply);
		protected abstract bool IsVersionCurrent(T reply);

		protected void CheckVersion(T reply)
		{
			if (IsVersionCurrent(reply))
			{
				OnVersionCurrent(reply);
			}
			else
			{
                ChangeState<UpdateVersionPopupState>();
			}
		}
	}
}
