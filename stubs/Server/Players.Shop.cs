// Stand-in for the game's server, its answers about the shop, in-app purchases, offers, rewarded ads, gift codes and rate us.
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerShop(Player player, IExtensible request)
		{
			switch (request)
			{
				default:
					return null;
			}
		}
	}
}
