/*
 * Window state that shows the how-to-get-bigger-fish window without a model.
 */
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class HowToGetBiggerFishWindowState : WindowState<HowToGetBiggerFishWindow> {

	}
}
