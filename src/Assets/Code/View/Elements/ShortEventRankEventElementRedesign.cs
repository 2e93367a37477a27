/*
 * Ranking view that lists all event participants and pins the player's own entry.
 */
using System.Collections.Generic;
using Assets.Code.Model;

namespace Assets.Code.View.Elements
{
	public class ShortEventRankEventElementRedesign : ShortEventRankRankingElementRedesign<ShortEventRankingElement, ShortEventRankingEntryModel>
	{
		protected override IEnumerable<ShortEventRankingEntryModel> GetElementModels()
		{
			return model.Ranking;
		}

		protected override ShortEventRankingEntryModel GetMyModel()
		{
			return model.Me;
		}
	}
}
