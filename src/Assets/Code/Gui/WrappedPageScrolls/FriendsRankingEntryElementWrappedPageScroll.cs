using Assets.Code.Model.Duels;
using Dallato.Controls.Scrolls;

namespace Assets.Code.Gui.WrappedPageScrolls
{
	public class FriendsRankingEntryElementWrappedPageScroll : WrappedPageScroll<DuelRankingEntryModel>
	{
	}
}
