/*
 * Holds a lure's upgrade levels in array order, with the index used as the level number.
 */
namespace Assets.Code.Model.Content.Item.Lure
{
    public class LureUpgradesContentModel
    {
        private LureUpgradeContentModel[] upgrades;

        public LureUpgradesContentModel(LureUpgradeContentModel[] upgrades)
        {
            this.upgrades = upgrades;
        }

        /// <summary>
        /// An array of five upgrades gives a highest level of 4; an empty array gives -1, and
        /// MaxUpgrade then throws.
        /// </summary>
        public int MaxLevel { get { return upgrades.Length-1; } }

        public LureUpgradeContentModel GetUpgrade(int level)
        {
            return upgrades[level];
        }

        public LureUpgradeContentModel MaxUpgrade { get { return upgrades[upgrades.Length-1]; } }
    }
}
