// Stand-in for the game's server, its answers about the session: version check, resumed connections, shutdown and superseded sessions.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The lowest version code of the game that Hello accepts: the setting STANDIN_MIN_VERSION, else the game's own.
		private static readonly int LowestVersion = int.Parse(Environment.GetEnvironmentVariable("STANDIN_MIN_VERSION") ?? Config.VersionCode.ToString());

		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerSession(Player player, IExtensible request)
		{
			switch (request)
			{
				default:
					return null;
			}
		}

		// A login takes the player from the other sessions it had: each is told, after the login's reply, that a newer session took its place.
		private void Supersede(Player player, string session)
		{
			foreach (string older in bySession.Where(s => s.Value == player && s.Key != session).Select(s => s.Key).ToList())
			{
				bySession.Remove(older);
				pushes.Add(new KeyValuePair<string, IExtensible>(older, new SessionSupersededReply()));
			}
		}
	}
}
