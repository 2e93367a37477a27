/*
 * Window state that shows the gear level-up animation window for a GearLevelUpMessage.
 */
using Assets.Code.View.Windows;
using Assets.Code.Model.Messages;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class GearLevelUpAnimationWindowState : WindowState<GearLevelUpAnimationWindow, GearLevelUpMessage> {
	}
}
