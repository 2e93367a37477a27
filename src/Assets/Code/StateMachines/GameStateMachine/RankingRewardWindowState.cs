/*
 * Shows the ranking reward window for a list of reward content models plus one single reward
 * content model. All behavior comes from the generic window state.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;

namespace Assets.Code.StateMachines.GameStateMachine
{
    using Model;
    using View.Windows;

    public class RankingRewardWindowState : WindowState<RankingRewardWindow, List<RankingRewardContentModel>, RankingRewardContentModel>
    {
        public RankingRewardWindowState() : base()
        {

        }
    }
}
