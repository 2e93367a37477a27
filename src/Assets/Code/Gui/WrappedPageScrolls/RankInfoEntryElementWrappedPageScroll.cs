using Assets.Code.Model;
using Dallato.Controls.Scrolls;

namespace Assets.Code.Gui.WrappedPageScrolls
{
	public class RankInfoEntryElementWrappedPageScroll : WrappedPageScroll<RankInfoEntryModel>
	{
	}
}
