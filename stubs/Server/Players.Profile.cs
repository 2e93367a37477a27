// Stand-in for the game's server, its answers about the profile: name, language, country, settings, achievements and quests.
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerProfile(Player player, IExtensible request)
		{
			switch (request)
			{
				default:
					return null;
			}
		}
	}

	public partial class Player
	{
		// The stand-in has no geolocation: the player's country is the content's unknown country.
		private readonly string country = "--";

		partial void InfoProfile(PlayerInfo info)
		{
			info.generalInfo.country = country;
			info.favouriteLure = info.backpack.lures.FirstOrDefault(l => l.id == info.equipment.ending) ?? info.backpack.lures.FirstOrDefault();
		}
	}
}
