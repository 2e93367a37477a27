/*
 * Shows the championship promotion window for a promotion message model, with no behaviour beyond
 * its base.
 */
using Assets.Code.Model.Championship;
using Assets.Code.Model.Messages;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipPromotionWindowState : WindowState<ChampionshipPromotionWindow, ChampionshipPromotionMessageModel>
	{
	}
}
