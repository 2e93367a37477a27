/*
 * Binds the abstract OK popup state to the OkPopup view without adding behavior.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Model;
    using View.Popups;

    public class OkPopupState : AbstractOkPopupState<OkPopup>
    {
        public OkPopupState()
            : base()
        {

        }

    }
}
