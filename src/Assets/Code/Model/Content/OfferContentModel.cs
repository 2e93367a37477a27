/*
 * Models shop offers. OfferValueMultiplier reads a multiplier and a percent value and keeps at
 * most one of them. ShopBundleContentModel resolves its reward by id and picks an in-app store
 * price when the message lists store prices, and an in-game price when it does not.
 * OfferPackContentModel wraps a bundle looked up by id and forwards its reward, multiplier and
 * prices, so bundles have to be built before the packs that refer to them.
 */
using Assets.Code.Enums;
using Assets.Code.Managers;
using Assets.Code.Model.Content.Price;
using Assets.Code.Model.Content.Reward;
using Assets.Code.Model.Proto.Content;
using System.Collections.Generic;

namespace Assets.Code.Model.Content
{
	public class OfferValueMultiplier
	{
		public OfferValueMultiplier(float multiplierValue, float percentValue)
		{
			// Both checks use exact equality with 0f, so a very small non-zero value still counts
			// as set.
			var isMultiplierValueEqualToZero = multiplierValue.Equals(0f);
			var isPercentValueEqualToZero = percentValue.Equals(0f);
			// A non-zero multiplier takes precedence: (2, 50) gives MultiplyValue 2, (0, 50) gives
			// Percent 50, and (0, 0) gives None with Value left at 0.
			if (isMultiplierValueEqualToZero && isPercentValueEqualToZero)
			{
				Type = OfferValueMultiplierType.None;
			}
			else if (isMultiplierValueEqualToZero)
			{
				Type = OfferValueMultiplierType.Percent;
				Value = percentValue;
			}
			else
			{
				Type = OfferValueMultiplierType.MultiplyValue;
				Value = multiplierValue;
			}
		}

		public OfferValueMultiplierType Type { get; private set; }
		public float Value { get; private set; }
	}

	public abstract class BaseOfferContentModel : BaseUpdatableModel
	{
		public abstract RewardContentModel Reward { get; }
		public abstract OfferValueMultiplier ValueMultiplier { get; }
		public abstract InAppPriceModel InAppPrice { get; }
		public abstract bool UseInAppPrice { get; }
		public abstract PriceContentModel Price { get; }
		public abstract string ShopTitle { get; }

		protected BaseOfferContentModel()
		{
		}

		/// <summary>
		/// The base constructor takes no arguments, so each subclass calls this first to set its id
		/// and shop prefab path.
		/// </summary>
		protected void Setup(string id, string prefabPath)
		{
			Id = id;
			ShopPrefabPath = prefabPath;
		}

		public string Id { get; private set; }

		public string ShopPrefabPath { get; private set; }
	}

	public class OfferPackContentModel : BaseOfferContentModel
	{
		private ShopBundleContentModel bundle;
		private string shopTitle;

		public OfferPackContentModel(OfferPackMsg msg, Dictionary<string, ShopBundleContentModel> bundles, PaymentManager paymentManager)
		{
			Setup(msg.id, msg.shopModel);

			// A bundleId that is missing from the dictionary throws KeyNotFoundException.
			bundle = bundles[msg.bundleId];
			MainscreenIcon = AssetBundleEntryModel.Create(msg.mainscreenIconAssetBundleEntry);
			OfferPackWindowPrefabPath = msg.offerPackWindowModel;

			PopupDescriptionTranslationId = msg.popupDescriptionTranslationId;
			PopupTitleTranslationId = msg.popupTitleTranslationId;
			// The shop title is taken from the pack's own message instead of the bundle's, and
			// ShopTitle returns it.
			shopTitle = msg.shopTitleTranslationId;
		}
		public string ShopTitleId { get; private set; }
		public string ShopContentTranslationId { get; private set; }
		public string PopupTitleTranslationId { get; private set; }
		public string PopupDescriptionTranslationId { get; private set; }

		/// <summary>
		/// Reward, multiplier and both prices are read live from the wrapped bundle.
		/// </summary>
		public override RewardContentModel Reward { get { return bundle.Reward; } }

		public override OfferValueMultiplier ValueMultiplier { get { return bundle.ValueMultiplier; } }

		public AssetBundleEntryModel MainscreenIcon { get; private set; }

		public string OfferPackWindowPrefabPath { get; private set; }

		public override InAppPriceModel InAppPrice { get { return bundle.InAppPrice; } }
		public override bool UseInAppPrice { get { return bundle.UseInAppPrice; } }
		public override PriceContentModel Price { get { return bundle.Price; } }
		public override string ShopTitle { get { return shopTitle; } }
	}

	public class ShopBundleContentModel : BaseOfferContentModel
	{
		private RewardContentModel reward;
		private OfferValueMultiplier valueMultiplier;
		private InAppPriceModel inAppPrice;
		private bool useInAppPrice;
		private PriceContentModel price;
		private string shopTitle;

		public ShopBundleContentModel(ShopBundleMsg msg,
									  Dictionary<string, RewardContentModel> rewards,
									  PaymentManager paymentManager)
		{
			Setup(msg.id, msg.shopModel);
			TitleTranslationId = msg.titleTranslationId;
			ContentTranslationId = msg.contentTranslationId;

			valueMultiplier = new OfferValueMultiplier(msg.valueMultiplier, msg.valuePercent);
			// An unknown rewardId throws KeyNotFoundException.
			reward = rewards[msg.rewardId];

			// Only one price is ever set: with no store prices, InAppPrice stays null; otherwise
			// Price stays null. Callers choose between them with UseInAppPrice.
			if (msg.price == null || msg.price.prices.Count == 0)
			{
				useInAppPrice = false;
				price = new PriceContentModel(msg.inGamePrice);
			}
			else
			{
				useInAppPrice = true;
				inAppPrice = new InAppPriceModel(paymentManager, msg.price);
			}

			shopTitle = msg.titleTranslationId;
		}

		public override OfferValueMultiplier ValueMultiplier { get { return valueMultiplier; } }

		public override RewardContentModel Reward { get { return reward; } }

		public string TitleTranslationId { get; private set; }
		public string ContentTranslationId { get; private set; }

		public override InAppPriceModel InAppPrice { get { return inAppPrice; } }

		public override bool UseInAppPrice { get { return useInAppPrice; } }

		public override PriceContentModel Price { get { return price; } }
		public override string ShopTitle { get { return shopTitle; } }
	}
}
