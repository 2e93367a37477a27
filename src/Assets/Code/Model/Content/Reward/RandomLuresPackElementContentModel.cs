/*
 * A pack element standing for a guaranteed number of random lure cards of one rarity, backed by
 * booster parameters. It has no translation id and no asset model, and uses one icon for both
 * sizes.
 */
using Assets.Code.Enums;
using Assets.Code.Model.Content.Item.Booster;

namespace Assets.Code.Model.Content.Reward
{
    public class RandomLuresPackElementContentModel : PackElementContentModel
    {
        private BoosterParamsContentModel boosterParams;
        private RarityEnum rarity;

        public override PackElementType Type { get { return PackElementType.RANDOM_LURES; } }

        /// <summary>
        /// The amount is not stored. Each read asks the booster parameters for the guaranteed count
        /// at this rarity.
        /// </summary>
        public int Amount
        {
            get
            {
                return boosterParams.GetAtLeastLureCardsAmountByRarity(rarity);
            }
        }

        public RarityEnum Rarity { get { return rarity; } }

        /// <summary>
        /// The id is the booster parameters' id. All rarity elements from one random-lure entry
        /// therefore share an id, which is why sorting compares rarity before id.
        /// </summary>
        public RandomLuresPackElementContentModel(BoosterParamsContentModel boosterParams, RarityEnum rarity, AssetBundleEntryModel icon) : base(boosterParams.Id, null, icon, icon, null)
        {
            this.boosterParams = boosterParams;
            this.rarity = rarity;
        }
    }
}
