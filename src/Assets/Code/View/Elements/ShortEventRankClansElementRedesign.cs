/*
 * Ranking view that lists clans and pins the player's own clan, using the clan row element type.
 */
using System.Collections.Generic;
using Assets.Code.Model;

namespace Assets.Code.View.Elements
{
	public class ShortEventRankClansElementRedesign : ShortEventRankRankingElementRedesign<ShortEventClanRankingElement, ShortEventClanRankigEntryModel>
	{
		protected override IEnumerable<ShortEventClanRankigEntryModel> GetElementModels()
		{
			return model.ClanRanking;
		}

		protected override ShortEventClanRankigEntryModel GetMyModel()
		{
			return model.MyClan;
		}
	}
}
