/*
 * Wraps an array of upgrades indexed by level and adds lookups by level or id.
 */
using System.Linq;

namespace Assets.Code.Model.Content.Item.Gear
{
	public class GearUpgradesContentModel
	{
		private GearUpgradeContentModel[] upgrades;
		public GearUpgradesContentModel(GearUpgradeContentModel[] upgrades)
		{
			this.upgrades = upgrades;
		}

        /// <summary>
        /// GetUpgrade(int) accepts 0 to MaxLevel-1. MaxLevel itself is out of range.
        /// </summary>
        public int MaxLevel { get { return upgrades.Length; } }

		public GearUpgradeContentModel GetUpgrade(int level) { return upgrades[level]; }

		public GearUpgradeContentModel GetUpgrade(string id) { return upgrades.First(upgrade => upgrade.Id == id); }

        /// <summary>
        /// The last element. It throws on an empty array.
        /// </summary>
        public GearUpgradeContentModel MaxUpgrade { get { return upgrades[upgrades.Length - 1]; } }
	}
}
