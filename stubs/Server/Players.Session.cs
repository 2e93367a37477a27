// Stand-in for the game's server, its answers about the session: version check, resumed connections, shutdown and superseded sessions.
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerSession(Player player, IExtensible request)
		{
			switch (request)
			{
				default:
					return null;
			}
		}
	}
}
