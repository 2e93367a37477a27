// Stand-in for the game's server, its answers about lure cards, gear, boosters and buffs.
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerCards(Player player, IExtensible request)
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
		private uint proficiency;
		private bool premium;
		private readonly List<PerkSlot> perkSlots = new List<PerkSlot>();

		// The lures' activation (none of them locked) and the gear's proficiency, premium state and perk slots.
		partial void InfoCards(PlayerInfo info)
		{
			info.activationElements.Add(new ActivationElementCollectionInfo { type = ActivationElementCollectionInfo.Type.LURES });
			Gear gear = info.gears.gears.First(g => g.id == gearId);
			gear.profficencyPoints = proficiency;
			gear.isPremium = premium;
			gear.perks.AddRange(perkSlots);
		}
	}
}
