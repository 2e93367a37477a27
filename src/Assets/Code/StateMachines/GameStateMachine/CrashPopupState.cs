
/*
 * An OK/Cancel popup that runs the base start logic and then puts its CrashPopup window into the
 * CRASH state.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
	public class CrashPopupState:BaseOkCancelPopupState<Assets.Code.View.Popups.CrashPopup>
	{
		protected override void OnStartState ()
		{
			base.OnStartState ();
            window.SetState(Assets.Code.View.Popups.CrashPopup.State.CRASH);
		}
	}
}
