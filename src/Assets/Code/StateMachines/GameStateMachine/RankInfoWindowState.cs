/*
 * Builds the rank info window model from content data, with one entry per league and the player's
 * current league as the initial one.
 */
namespace Assets.Code.StateMachines.GameStateMachine
{
    using View.Windows;

    public class RankInfoWindowState : AdvancedWindowState<RankInfoWindow, RankInfoWindow.Model>
    {
        public RankInfoWindowState()
            : base()
        {
        }

        protected override RankInfoWindow.Model ConvertStateModelToWindowModel()
        {
            RankInfoWindow.Model model = new RankInfoWindow.Model
            {
                Leagues = new System.Collections.Generic.List<Model.RankInfoEntryModel>(),
                InitLeague = this.Game.PlayerManager.Player.Profile.League
            };
            foreach (var league in Content.Leagues)
            {

                // Each entry gets the league's minimal fishery, whether its id matches the
                // player's league id, the current fishery and the time boosters.
                model.Leagues.Add(new Model.RankInfoEntryModel(league,this.Game.FisheryManager.GetFishery(league.MinimalFishery.Id),this.Game.PlayerManager.Player.Profile.LeagueId == league.Id,Game.FisheryManager.CurrentFisheryModel, Content.TimeBoosters));
            }
            return model;
        }
    }
}
