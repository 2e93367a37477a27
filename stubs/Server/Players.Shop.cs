// Stand-in for the game's server, its answers about the shop, in-app purchases, offers, rewarded ads, gift codes and rate us.
// The player is offered each offer pack and shop bundle of the content once, for a day; a gift code is the
// id of a content reward, claimed once; after a few catches the player is asked to rate the game.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;

namespace Server
{
	public partial class Players
	{
		private const int CatchesBeforeRateUs = 3;

		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerShop(Player player, IExtensible request)
		{
			switch (request)
			{
				case ShopEnterRequest _:
					return Multi(); // a notice, acknowledged with nothing to tell
				case BuyRequest buy:
					ShopItemMsg item = content.shopItemTable.FirstOrDefault(i => i.id == buy.packId);
					ClaimableReward bought = item == null ? null : player.Buy(item.defaultPrice, buy.priceId, item.reward);
					return Changed(player, new BuyReply { result = bought != null, reward = bought });
				case PurchaseOfferedBundle purchase:
					return Changed(player, new PurchaseOfferedBundleReply { reward = player.BuyOffer(purchase) });
				case InAppPurchaseInitRequest init:
					return new InAppPurchaseInitReply { result = content.inAppTable.Any(i => i.id == init.itemId), itemId = init.itemId, txId = Guid.NewGuid().ToString("N") };
				case GiftCodeClaimRequest gift:
					ClaimableReward gifted = player.ClaimGiftCode(gift.code);
					if (gifted != null)
					{
						var given = new GivenRewardMessage { message = "gift_code_received" };
						given.rewards.Add(gifted);
						Push(player, given);
					}
					return new GiftCodeClaimReply();
				case RateUsRequest _:
					return new RateUsReply { reward = player.RateUs() };
				default:
					return null;
			}
		}

		partial void CaughtShop(Player player, FishInstance fish)
		{
			if (++player.catches == CatchesBeforeRateUs) Push(player, new RateUsMessage());
		}
	}

	public partial class Player
	{
		private List<OfferedBundle> offers;
		private DateTime offersEnd;
		private readonly HashSet<string> giftCodes = new HashSet<string>();
		private bool rated;
		internal int catches;

		partial void InfoShop(PlayerInfo info)
		{
			List<OfferedBundle> offered = Offers;
			int left = (int)(offersEnd - DateTime.UtcNow).TotalSeconds;
			foreach (OfferedBundle offer in offered) info.offeredBundles.Add(new OfferedBundle { id = offer.id, bundleId = offer.bundleId, type = offer.type, purchaseCount = offer.purchaseCount, purchaseLimit = offer.purchaseLimit, timeToExpire = Math.Max(left, 0) });
			info.offerPacksInfos.AddRange(content.offerPackTable.Select(o => o.id));
			info.rewardedAdsEnabled = true;
		}

		// The offer packs and the other shop bundles of the content, each offered once, for a day from the first time they are asked for.
		private List<OfferedBundle> Offers
		{
			get
			{
				if (offers != null) return offers;
				offersEnd = DateTime.UtcNow.AddDays(1);
				offers = content.offerPackTable.Select(o => new OfferedBundle { id = o.id, bundleId = o.bundleId, type = OfferedBundle.Type.OFFER_PACK, purchaseLimit = 1 })
					.Concat(content.shopBundleTable.Where(b => content.offerPackTable.All(o => o.bundleId != b.id)).Select(b => new OfferedBundle { id = b.id, bundleId = b.id, type = OfferedBundle.Type.SHOP_BUNDLE, purchaseLimit = 1 }))
					.ToList();
				return offers;
			}
		}

		// Pays the price of the given id among the prices and gives the reward to claim; null, and nothing paid, when it can't be paid.
		public ClaimableReward Buy(PriceModelMsg prices, string priceId, string rewardId)
		{
			return Pay(prices, priceId) ? Reward(Claimable(rewardId)) : null;
		}

		// Buys an offered bundle (an offer pack's or a shop bundle's) with its in-game price, while it is offered.
		public ClaimableReward BuyOffer(PurchaseOfferedBundle purchase)
		{
			OfferedBundle offer = Offers.FirstOrDefault(o => o.id == purchase.id && o.purchaseCount < o.purchaseLimit && DateTime.UtcNow < offersEnd);
			ShopBundleMsg bundle = offer == null ? null : content.shopBundleTable.FirstOrDefault(b => b.id == offer.bundleId);
			ClaimableReward reward = bundle == null ? null : Buy(bundle.inGamePrice, purchase.priceId, bundle.rewardId);
			if (reward != null) offer.purchaseCount++;
			return reward;
		}

		// The content reward that a gift code names, to claim; once for each code.
		public ClaimableReward ClaimGiftCode(string code)
		{
			return content.rewardTable.Any(r => r.id == code) && giftCodes.Add(code) ? Reward(Claimable(code)) : null;
		}

		// The settings' reward for rating the game, to claim once.
		public ClaimableReward RateUs()
		{
			if (rated) return null;
			rated = true;
			return Reward(Claimable(content.settingsTable[0].rateUsReward));
		}

		// A content reward's default pack as a reward to claim: its resources in one part, with the pack's items.
		public ClaimableReward Claimable(string rewardId)
		{
			RewardMsg reward = content.rewardTable.First(r => r.id == rewardId);
			PackMsg pack = content.packTable.First(p => p.id == reward.defaultPack);
			var part = new ClaimableRewardPart { boosterInfo = new ClaimableRewardBoosterInfo { translationId = pack.translationId } };
			foreach (PackElementMsg element in pack.packElements)
			{
				if (element.packElementType == PackElementTypeEnumProto.RESOURCE)
					part.resources.Add(new ClaimableRewardResourceItem { type = (ResourceType)Enum.Parse(typeof(ResourceType), element.id), amount = element.amount });
			}
			return PackItems(new ClaimableReward { mainPart = part }, pack);
		}
	}
}
