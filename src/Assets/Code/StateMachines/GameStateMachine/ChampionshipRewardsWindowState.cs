/*
 * Shows the championship rewards window for a collection of reward models, with no behaviour
 * beyond its base.
 */
using System.Collections.Generic;
using Assets.Code.Model.Championship;
using Assets.Code.View.Windows;

namespace Assets.Code.StateMachines.GameStateMachine
{
	public class ChampionshipRewardsWindowState : WindowState<ChampionshipRewardsWindow, ICollection<ChampionshipRewardModel>>
	{

	}
}
