/*
 * Displays EndOfDuelSeasonWindow for an EndOfDuelSeasonModel using only the behaviour inherited
 * from WindowState.
 */
using Assets.Code.Utils;
using Assets.Code.View.Popups;
using Assets.Code.View.Windows;
using Assets.Code.Model.Duels;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class EndOfDuelSeasonState : WindowState<EndOfDuelSeasonWindow, EndOfDuelSeasonModel>
    {
    }
}
