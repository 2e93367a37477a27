/*
 * Builds a championship snapshot from a ranking reply: the player's own entry, the fish list with
 * the player's per-fish results, the full ranking sorted by place, the status, and the reward
 * table found by id.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Championship;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Equipement;
using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using System.Collections.Generic;
using System.Linq;

namespace Assets.Code.Model.Championship
{
	public class ChampionshipModel
	{
	    private ChampionshipRewardsContentModel rewards;

		/// <summary>
		/// Returns null when there is no ranking, so callers must handle a missing championship.
		/// </summary>
		public static ChampionshipModel Create(PlayerProfileModel playerProfile, ContentModel contentModel, ChampionshipRanking ranking, ChampionshipStatus status, VisibleFishModel visibleFish, List<BasePerkModel> perks, BackpackModel backpack){
		    if (ranking != null)
            {
                return new ChampionshipModel(playerProfile, contentModel, ranking, status, visibleFish, perks, backpack);
            }
 
		    return null;
		}

		private ChampionshipModel(PlayerProfileModel playerProfile, ContentModel contentModel, ChampionshipRanking ranking, ChampionshipStatus status, VisibleFishModel visibleFish, List<BasePerkModel> perks, BackpackModel backpack){
			MyRankingEntry = new ChampionshipRankingEntryModel(ranking.myPlace, ranking.score, playerProfile, perks, true);
			Fish = ranking.fish.ConvertAll(id => contentModel.GetFish(id));
            // Pairs each fish with the first result that has the same id. Fish with no result get
            // default values, so MyFish always has one item per fish.
            MyFish = Fish.Select(fish => new ChampionshipFishModel(contentModel, fish, ranking.myFish.FirstOrDefault(myFish => myFish.id == fish.Id), visibleFish, backpack)).ToList();
            this.Ranking = new List<ChampionshipRankingEntryModel>();
            // OrderBy sorts ascending, so place 1 comes first whatever order the server sent.
            foreach (var entry in ranking.ranking.OrderBy(r=>r.place))
            {
                // An entry is marked as the player's own when its player id equals the profile id.
                this.Ranking.Add(new ChampionshipRankingEntryModel(entry.place, entry.points,entry.playerInfo,contentModel, BasePerkModel.CreateFromSimpleGearInfo(entry.gearInfo, contentModel), entry.playerInfo.id==playerProfile.Id));
            }
			CurrentStatus = status;
            this.rewards = contentModel.GetChampionshipRewards(ranking.rewardsId);
		}

        public ChampionshipRankingEntryModel MyRankingEntry { get; private set; }
        public ICollection<ChampionshipFishModel> MyFish { get; private set; }
        public ICollection<ChampionshipRankingEntryModel> Ranking { get; private set; }
		public ICollection<ChampionshipRewardContentModel> Rewards { get { return this.rewards.Rewards; } }
		public ICollection<FishContentModel> Fish { get; private set; }
		public ChampionshipStatus CurrentStatus { get; private set; }
	}
}
