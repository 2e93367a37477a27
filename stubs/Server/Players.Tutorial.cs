// Stand-in for the game's server, its answers about the tutorial, level up, new content, window introductions and the consent.
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerTutorial(Player player, IExtensible request)
		{
			switch (request)
			{
				default:
					return null;
			}
		}
	}
}
