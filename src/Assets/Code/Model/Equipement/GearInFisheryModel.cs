/*
 * Shows a gear item as it appears in a duel or fishery: the same content gear shown in basic or
 * premium form with its perks. Update sets the premium flag and perks, so until it runs IsPremium
 * is false and Perks is null.
 */
using System.Collections.Generic;
using Assets.Code.Model.Content;
using Assets.Code.Model.Content.Item.Gear;
using Assets.Code.Model.Proto;

namespace Assets.Code.Model.Equipement
{
	public class GearInFisheryModel : IGearModel
	{
		public GearInFisheryModel(GearContentModel gearContentModel, ContentModel content)
		{
			this.gearContentModel = gearContentModel;
			this.content = content;
		}

		/// <summary>
		/// The premium flag picks between the premium and basic icon, and TranslationId picks its
		/// text the same way.
		/// </summary>
		public AssetBundleEntryModel ContestIcon { get { return IsPremium ? gearContentModel.PremiumDuelIcon : gearContentModel.BasicDuelIcon; } }
		public string Id { get { return gearContentModel.Id; } }
		public string TranslationId { get { return IsPremium ? gearContentModel.PremiumTranslationId : gearContentModel.BasicTranslationId; } }
		public bool IsPremium { get; private set; }
		public List<BasePerkModel> Perks { get; private set; }

		public void Update(GearSimpleInfo gear, ContentModel content)
		{
			IsPremium = gear.isPremium;
			Perks = BasePerkModel.CreateFromSimpleGearInfo(gear, content);
		}

		private ContentModel content;
		private GearContentModel gearContentModel;
	}
}
