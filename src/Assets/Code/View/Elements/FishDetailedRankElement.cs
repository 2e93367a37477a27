/*
 * One row of a fish ranking, filled from the entry model on each change: player, catch weight,
 * points, league, stars and place. A frame is shown only on the viewer's own entry.
 */
using Assets.Code.Gui.TemplatedInjectors;
using Assets.Code.Model.Ranking;
using Dallato;
using UnityEngine;
using Assets.Code.Gui.StateSwitches;
namespace Assets.Code.View.Elements
{
    public class FishDetailedRankElement : SetupableElement<FishRankingEntryModel>
    {
        [SerializeField]
        private PlayerElement playerElement;
        [SerializeField]
        private PrecisionTextContent weightText;
        [SerializeField]
        private TextContent pointsText;
        [SerializeField]
        private LeagueIconElementInjector league;
        [SerializeField]
        private StarsPanelInjector starsPanel;
        [SerializeField]
        private RankingPlaceElementInjector place;
        [SerializeField]
        private ElementVisibilityStateSwitch playerFrameStateSwitch;

        protected override void OnModelChanged()
        {
            this.playerElement.Setup(this.model.Player);
            // Weights and points of zero or less show as "-", so an entry with no catch shows
            // dashes instead of 0.
            this.weightText.Text = (this.model.Fish.Weight > 0f) ? this.model.Fish.Weight.ToString() : "-";
            this.pointsText.Text = (this.model.Fish.Points > 0) ? this.model.Fish.Points.ToString() : "-";
            this.league.Component.Setup(this.model.Player.League);
            // A fish with no size category is set to zero stars, so stars from an earlier setup
            // are not kept.
            if (this.model.Fish.Size != null)
            {
                this.starsPanel.Component.Setup(this.model.Fish.Size.StarsCount);
            }
            else
            {
                this.starsPanel.Component.Setup(0);
            }
            this.place.Component.Setup(this.model.Place);
            this.playerFrameStateSwitch.Visible = this.model.IsMe;
        }
    }
}
