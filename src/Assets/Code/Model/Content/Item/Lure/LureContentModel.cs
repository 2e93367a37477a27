/*
 * Builds a lure definition. The rarity is parsed from the rank string and the fish is optional.
 * The upgrade chain follows the message's upgrade list order, the sell price is optional, and the
 * fish icon is the first upgrade's large icon. Fishery is assigned later through the internal
 * setter. NameText builds and caches the translated name from the fish's translation, or the
 * fishery's when there is no fish.
 */
using System;
using System.Collections.Generic;
using Assets.Code.Enums;
using Assets.Code.Model.Content.Fish;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Model.Proto.Content;
using Assets.Code.Utils;

namespace Assets.Code.Model.Content.Item.Lure
{
	public class LureContentModel : ModelItemContentModel
	{
        private string nameText;
		public LureContentModel(Dictionary<string, FishContentModel> fish, LureMsg lureModel, Dictionary<string, LureUpgradeMsg> lureUpgradesMsg, SettingsContentModel settings) : base(lureModel.id, lureModel.translationId)
		{
			// Enum.Parse throws ArgumentException if the rank names no LureRarity member.
			Rarity = (LureRarity)Enum.Parse(typeof (LureRarity), lureModel.rank);
		    // An empty fishId or the value "fishery.lure" leaves Fish null. IsWeightValueAvailable
		    // is then false, and NameText falls back to Fishery.
		    if (!string.IsNullOrEmpty(lureModel.fishId) && lureModel.fishId != "fishery.lure")
		    {
                Fish = fish[lureModel.fishId];
		    }
			var upgradesCount = lureModel.listOfUpgrades.Count;
			var upgradesChain = new LureUpgradeContentModel[upgradesCount];
			for (int i = 0; i < upgradesChain.Length; i++)
			{
                // Fish has to be resolved before this loop, because every upgrade receives it,
                // even when it is null. An upgrade id missing from the dictionary throws.
                upgradesChain[i] = new LureUpgradeContentModel(lureUpgradesMsg[lureModel.listOfUpgrades[i]], settings, Fish);
			}
			Upgrades = new LureUpgradesContentModel(upgradesChain);
			
			// Without a sell price in the message, SellPrice stays null.
			if (lureModel.sellPrice != null)
			{
				SellPrice = new SinglePriceContentModel(lureModel.sellPrice);
			}

			// Throws if listOfUpgrades is empty, since upgrade 0 must exist.
			FishIcon = Upgrades.GetUpgrade(0).LargeIcon;
            IsTimeLimited = lureModel.isTimeLimited;
            IsUseAmountLimited = lureModel.isConsumable;
		}

		public LureRarity Rarity { get; private set; }

        public FishContentModel Fish { get; private set; }

        public FisheryContentModel Fishery { get; internal set; }

		public LureUpgradesContentModel Upgrades { get; private set; }

		public bool IsWeightValueAvailable { get { return Fish != null; } }

		public SinglePriceContentModel SellPrice { get; private set; }

		public AssetBundleEntryModel FishIcon { get; private set; }
        public bool IsTimeLimited { get; private set; }
        public bool IsUseAmountLimited { get; private set; }

        public string NameText
        {
            get
            {
                // Cached after the first read, so later changes to Fishery do not reach the name.
                // When Fish is null, Fishery must be assigned before the first access.
                if (nameText == null)
                {
                    nameText = Lockit.GetLockit(TranslationId, Lockit.GetLockit(Fish != null ? Fish.TranslationId : Fishery.TranslationId));
                }
                return nameText;
            }
        }
	}
}
