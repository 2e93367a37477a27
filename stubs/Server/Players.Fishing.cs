// Stand-in for the game's server, its answers about fishing: the catch, fisheries, the fish album and its rankings.
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerFishing(Player player, IExtensible request)
		{
			switch (request)
			{
				default:
					return null;
			}
		}
	}
}
