using Assets.Code.Model.Championship;
using Dallato.Controls.Scrolls;

namespace Assets.Code.View.Elements.Championship
{
	public class ChampionshipRankingEntryElementWrappedPageScroll : WrappedPageScroll<ChampionshipRankingEntryModel>
	{
	}
}
