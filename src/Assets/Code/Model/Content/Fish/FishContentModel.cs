/*
 * Describes one fish species built from a content message and global settings: rarity and bravery
 * parsed from strings, weight and on-screen size ranges, points and translation keys. Other code
 * in the same assembly fills in its fishery and lure after construction. Its display name is
 * looked up once and then cached.
 */
using Assets.Code.Model.Content.Item;
using Assets.Code.Model.Content.Item.Lure;
using Assets.Code.Model.Content.Setting;
using Assets.Code.Enums;
using Assets.Code.Utils;
using Assets.Code.Model.Proto.Content;

namespace Assets.Code.Model.Content.Fish
{
	public class FishContentModel : ModelItemContentModel
	{
		private string nameText;

		public FishContentModel(FishMsg fish, SettingsContentModel settings)
			: base(fish.id, fish.id, fish.iconAssetBundleEntry, fish.iconAssetBundleEntry, fish.modelAssetBundleEntry)
		{
			Category = fish.fishCategory;
			Hp = fish.hp;
			IsBoss = fish.isBoss;
			// Enum.Parse is case-sensitive here and throws if the rank text names no FishRarity
			// member; the bravery line below behaves the same way.
			Rarity = (FishRarity) System.Enum.Parse(typeof (FishRarity), fish.rank);
			Bravery = (FishBravery) System.Enum.Parse(typeof (FishBravery), fish.bravery);
			// The minimum weight is a fraction of the maximum: with maxWeight 10 and a settings
			// MinFishWeight of 0.2 it is 2.
			MinFishWeight = fish.maxWeight * settings.MinFishWeight;
			MaxFishWeight = fish.maxWeight;
			MinFishSizeOnScreen = fish.sizeOnScreen.min;
			MaxFishSizeOnScreen = fish.sizeOnScreen.max;
			ComboSizeZone = fish.comboSizeZone;
			InfoTranslationId = fish.infoTranslationId;
			DescriptionTranslationId = fish.descriptionTranslationId;
			MaxPoints = fish.maxPoints;
		}

		public string Category { get; private set; }

		public int Hp { get; private set; }

		public bool IsBoss { get; private set; }
		public FishRarity Rarity { get; private set; }
		public FishBravery Bravery { get; private set; }

		public FisheryContentModel Fishery { get; internal set; }
		public LureContentModel Lure { get; internal set; }

		public float MinFishWeight { get; private set; }
		public float MaxFishWeight { get; private set; }
		public float MinFishSizeOnScreen { get; private set; }
		public float MaxFishSizeOnScreen { get; private set; }
		public float ComboSizeZone { get; private set; }

		public string NameText
		{
			get
			{
				// The translation is cached after the first lookup, so later changes to it are not
				// picked up; a null result is looked up again on the next read.
				if (nameText == null)
				{
					nameText = Lockit.GetLockit(TranslationId);
				}

				return nameText;
			}
		}

		public string InfoTranslationId { get; private set; }
		public string DescriptionTranslationId { get; private set; }
		public int MaxPoints { get; private set; }
	}
}
