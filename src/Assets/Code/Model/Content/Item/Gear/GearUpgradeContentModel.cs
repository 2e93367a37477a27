/*
 * Models one gear upgrade step. Its bonuses are converted to percents, it has a proficiency
 * threshold, and its perks are resolved by id from the supplied collection. It can also pick one
 * perk at random.
 */
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Proto.Content;
using System.Linq;
using UnityEngine;

namespace Assets.Code.Model.Content.Item.Gear
{
	public class GearUpgradeContentModel : IconItemContentModel
	{
	    private List<GearPerkContentModel> availablePerks;

		public GearUpgradeContentModel(GearUpgradeMsg message, IEnumerable<GearPerkContentModel> perks)
				: base(message.id, string.Empty)
		{
			// Unspecified fields become 0. A specified damage bonus of 0.15 becomes 15.
			DamageBonus = message.damageBonusSpecified ? message.damageBonus*100 : 0f;
			ProbabilityBonus = message.probabilityBonusSpecified ? message.probabilityBonus*100 : 0f;
			ProfficiencyNeeded = message.profficiencyNeededSpecified ? message.profficiencyNeeded : 0;
		    // Each perk id is searched linearly. First throws InvalidOperationException if an id
		    // is not in the collection.
		    availablePerks = message.perk.ConvertAll(perk => perks.First(perk2 => perk2.Id == perk));
		}

	    public float DamageBonus { get; private set; }

	    public float ProbabilityBonus { get; private set; }

	    public int ProfficiencyNeeded { get; private set; }

	    public IEnumerable<GearPerkContentModel> AvailablePerks { get { return availablePerks; } }

	    /// <summary>
	    /// Throws when there are no perks; check HasPerkSlot first.
	    /// </summary>
	    public GearPerkType PerkType { get { return AvailablePerks.First().Type; } }

        public bool HasPerkSlot { get { return availablePerks.Count > 0; } }

	    public GearPerkContentModel RandomPerk()
	    {
            // The int overload of UnityEngine's Random.Range excludes its maximum, so the index is
            // 0 to Count-1. An empty list throws.
            return availablePerks[Random.Range(0, availablePerks.Count)];
	    }
	}
}
