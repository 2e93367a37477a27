/*
 * Shows the player-changes window, filled through the inherited single-model Setup with a
 * PlayerChangesModel and no extra behaviour of its own.
 */
using Assets.Code.StateMachines.CoreStateMachine;
using Assets.Code.Model.Player;
using Assets.Code.Model;
using Assets.Code.Model.Content;
using Assets.Code.Model.Equipement;
using Assets.Code.View.Windows;


namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ShowPlayerChangesState : WindowState<ShowPlayerChangesWindow, PlayerChangesModel>
	{
		public ShowPlayerChangesState()
		{
		}
	}
}
