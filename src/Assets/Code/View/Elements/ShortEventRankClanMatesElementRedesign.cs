/*
 * Ranking view that lists the player's clan mates and pins the player's own entry within the clan.
 */
using System.Collections.Generic;
using Assets.Code.Model;

namespace Assets.Code.View.Elements
{
	public class ShortEventRankClanMatesElementRedesign : ShortEventRankRankingElementRedesign<ShortEventRankingElement, ShortEventRankingEntryModel>
	{
		protected override IEnumerable<ShortEventRankingEntryModel> GetElementModels()
		{
			return model.RankingInClan;
		}

		protected override ShortEventRankingEntryModel GetMyModel()
		{
			return model.MeInClan;
		}
	}
}
