/*
 * Displays EvnetsRankRewardPopupRedesign for a list of ShortEventRankingRewardModel entries,
 * relying solely on inherited WindowState behaviour.
 */
using Assets.Code.Utils;
using Assets.Code.View.Windows;
using Assets.Code.Model.Player;
using System.Collections.Generic;
using Assets.Code.Model;

namespace Assets.Code.StateMachines.GameStateMachine
{
    public class EvnetsRankRewardPopupStateRedesign : WindowState<EvnetsRankRewardPopupRedesign, List<ShortEventRankingRewardModel>>
    {
    }
}
