// Stand-in for the game's server, its answers about clans and the account link.
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerClans(Player player, IExtensible request)
		{
			switch (request)
			{
				default:
					return null;
			}
		}
	}
}
