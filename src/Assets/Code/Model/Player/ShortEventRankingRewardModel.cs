/*
 * Describes one ranking reward band. Content supplies the id, the reward and whether the band uses
 * a percentage. MinRange and MaxRange both start at the content's Max until Update replaces them
 * with the server's inclusive first and last places.
 */
using Assets.Code.Model.Content.ShortEvents;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Player
{
	public class ShortEventRankingRewardModel
	{
		private ShortEventRankingRewardContentModel contentModel;

		public  string Id { get { return this.contentModel.Id; }  }

		/// <summary>
		/// Returns the content's Max, the same value used as the initial range bounds.
		/// </summary>
		public int Percent { get { return this.contentModel.Max; } }

		public  bool UsePercent { get { return this.contentModel.UsePercent; } }
		public  int MinRange { get; private set; }
		public  int MaxRange { get; private set; }

		public  Content.Reward.RewardContentModel Reward { get { return this.contentModel.Reward; } }

		public ShortEventRankingRewardModel(ShortEventRankingRewardContentModel contentModel)
		{
			this.contentModel = contentModel;

			// Before any server range arrives, the band spans a single place equal to Max.
			this.MinRange = this.MaxRange = contentModel.Max;
		}

		public void Update(EventRankRewardRange proto)
		{
			this.MinRange = proto.firstPlaceInclusive;
			this.MaxRange = proto.lastPlaceInclusive;
		}
	}
}
