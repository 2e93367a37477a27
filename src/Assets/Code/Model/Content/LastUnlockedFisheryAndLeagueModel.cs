/*
 * Tracks the ids of the most recently unlocked fishery and league, with every assignment going
 * through UpdateValue.
 */
namespace Assets.Code.Model.Content
{
    public class LastUnlockedFisheryAndLeagueModel : BaseUpdatableModel
    {
        private string fisheryId;
        private string leagueId;

        public LastUnlockedFisheryAndLeagueModel()
        {
            // The league id starts as an empty string, while the fishery id stays null until it is
            // first assigned.
            leagueId = string.Empty;
        }

        public string FisheryId
        {
            get { return fisheryId; }
            set { UpdateValue(ref fisheryId, value); }
        }

        public string LeagueId
        {
            get { return leagueId; }
            set { UpdateValue(ref leagueId, value); }
        }
    }
}
