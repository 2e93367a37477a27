/*
 * Binds the generic OK/Cancel popup state base to the OkCancelPopup view and adds no behavior of
 * its own.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using Model;
    using View.Popups;

    public class OkCancelPopupState : BaseOkCancelPopupState<OkCancelPopup>
    {
        public OkCancelPopupState()
            : base()
        {

        }
    }
}
