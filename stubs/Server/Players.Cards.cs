// Stand-in for the game's server, its answers about lure cards, gear, boosters and buffs. A lure card
// is fused from the cards a level's upgrade asks for and sold past its last level; the gear gains a
// catch's points as proficiency (times the content's multiplier when premium) and opens a perk slot
// at each upgrade reached; a booster holds cards of the player's fishery; the free reward comes back
// some hours after it is claimed; timed boosters wait in a few slots until opened.
using System;
using System.Collections.Generic;
using System.Linq;
using Assets.Code.Enums;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ResourceType = Assets.Code.Model.Proto.ResourceType;

namespace Server
{
	public partial class Players
	{
		// The reply to a request of this part, or null when the request is not of this part.
		private IExtensible AnswerCards(Player player, IExtensible request)
		{
			switch (request)
			{
				case UpgradeLureRequest upgrade:
					return Changed(player, new UpgradeLureReply { result = player.UpgradeLure(upgrade.lureId, upgrade.priceId) });
				case SellLureRequest sell:
					return Changed(player, new SellLureReply { result = player.SellLure(sell.lureId, sell.all) });
				case AddLureRequest add:
					var added = new ClaimableRewardPart();
					added.lures.Add(new ClaimableRewardItem { id = add.lureId, amount = (int)add.amount });
					player.Give(added);
					return Changed(player, new AddLureReply { result = true });
				case EquipLureRequest equip:
					return Changed(player, new EquipLureReply { result = player.EquipLure(equip.lureId), lureId = equip.lureId });
				case MarkLureAsSeenRequest seen:
					player.MarkSeen(seen.lureIds);
					return Changed(player, new MarkLureAsSeenReply { result = true });
				case UpgradeGearToPremiumRequest premium:
					return Changed(player, new UpgradeGearToPremiumReply { result = player.UpgradeGearToPremium(premium.id, premium.price_id) });
				case ShuffleGearPerkRequest shuffle:
					return Changed(player, player.ShufflePerk(shuffle));
				case ConfirmShuffledGearPerkRequest confirm:
					player.ConfirmPerk(confirm.gearId, confirm.shuffledId);
					return Multi(player.Info());
				case ClaimFreeRewardRequest _:
					ClaimableReward free = player.ClaimFreeReward();
					return Changed(player, new ClaimFreeRewardReply { result = free != null, reward = free });
				case StartOpenTimedBoosterRequest start:
					return Changed(player, new StartOpenTimedBoosterReply { result = player.StartOpenTimedBooster(start.index) });
				case ClaimOpenedTimedBoosterRequest claim:
					ClaimableReward opened = player.ClaimTimedBooster(claim.index);
					return Changed(player, new ClaimOpenedTimedBoosterReply { result = opened != null, reward = opened });
				case EquipBuffRequest equipBuff:
					return Changed(player, new EquipBuffReply { result = player.EquipBuff(equipBuff.buffId, true) });
				case UnequipBuffRequest unequipBuff:
					return Changed(player, new UnequipBuffReply { result = player.EquipBuff(unequipBuff.buffId, false) });
				default:
					return null;
			}
		}

		partial void CaughtCards(Player player, FishInstance fish)
		{
			player.Practise(fish.stats == null ? 0 : fish.stats.points);
		}
	}

	public partial class Player
	{
		private const int TimedBoosterSlots = 3;
		private static readonly TimeSpan FreeRewardInterval = TimeSpan.FromHours(4);

		private string equippedLure;
		private uint proficiency;
		private bool premium;
		private readonly HashSet<string> gears = new HashSet<string>();
		private readonly Dictionary<int, PerkInSlot> perks = new Dictionary<int, PerkInSlot>();
		private List<ShuffledPerk> shuffled;
		private int shuffledSlot;
		private readonly Dictionary<string, uint> buffs = new Dictionary<string, uint>();
		private readonly List<string> equippedBuffs = new List<string>();
		private readonly List<DateTime> freeRewardsBack = new List<DateTime>();
		private readonly string[] timedBoosters = new string[TimedBoosterSlots];
		private int openingIndex = -1;
		private DateTime openedAt;

		// The lures' activation (none of them locked), the equipped lure and buffs, the buffs, the gear's
		// proficiency, premium state and open perk slots, the free reward and the timed boosters.
		partial void InfoCards(PlayerInfo info)
		{
			info.activationElements.Add(new ActivationElementCollectionInfo { type = ActivationElementCollectionInfo.Type.LURES });
			info.equipment.ending = equippedLure ?? info.equipment.ending;
			info.equipment.buffs.AddRange(equippedBuffs);
			info.backpack.buffs.AddRange(content.buffTable.Select(b => new Buff { id = b.id, amount = BuffAmount(b.id), equippable = BuffAmount(b.id) > 0 }));
			Gear gear = info.gears.gears.First(g => g.id == gearId);
			gear.profficencyPoints = proficiency;
			gear.isPremium = premium;
			foreach (KeyValuePair<int, GearUpgradeMsg> slot in OpenSlots())
			{
				PerkInSlot perk;
				perks.TryGetValue(slot.Key, out perk);
				var perkSlot = new PerkSlot { slotIndex = slot.Key, perkInfo = perk };
				perkSlot.shuffleIds.AddRange(slot.Value.shuffles);
				gear.perks.Add(perkSlot);
			}
			info.gears.gears.AddRange(gears.Where(id => id != gearId).Select(id => new Gear { id = id }));
			FreeRewardMsg free = content.freeRewardTable.FirstOrDefault();
			if (free != null)
			{
				freeRewardsBack.RemoveAll(time => time <= DateTime.UtcNow);
				info.freeReward = new FreeReward { id = free.id, availableNumber = free.maxAmount - freeRewardsBack.Count, timeToNextReward = freeRewardsBack.Count == 0 ? 0 : Seconds(freeRewardsBack.Min()) };
			}
			info.timedBoosterInfo = new TimedBoosterInfo();
			info.timedBoosterInfo.timedBoosters.AddRange(timedBoosters.Select(id => new TimedBooster { boosterId = id, targetLeague = id == null ? null : leagueId }));
			if (openingIndex >= 0)
			{
				info.timedBoosterInfo.openingBoosterInfo = new OpeningTimedBoosterInfo { index = openingIndex, timeToOpen = Math.Max(Seconds(openedAt), 0) };
				info.timedBoosterInfo.openingBoosterInfo.prices.Add(new TimedBoosterInstantOpenPrice { price = Price(TimedBooster(openingIndex).unlockInstantCost).prices[0] });
			}
		}

		// Adds a reward part's buffs, gears (a premium gear makes the player's gear premium) and timed boosters (each to an empty slot).
		partial void GiveItems(ClaimableRewardPart part)
		{
			foreach (ClaimableRewardItem buff in part.buffs) buffs[buff.id] = BuffAmount(buff.id) + (uint)buff.amount;
			foreach (ClaimableRewardItem gear in part.gears) gears.Add(gear.id);
			premium |= part.premiumGears.Any(gear => gear.id == gearId);
			foreach (ClaimableRewardItem timed in part.timedBoosters)
			{
				for (int n = 0; n < timed.amount && Array.IndexOf(timedBoosters, null) >= 0; n++) timedBoosters[Array.IndexOf(timedBoosters, null)] = timed.id;
			}
		}

		// Fuses the cards that the lure's next upgrade asks for, at the chosen price; false when there are too few or it can't be paid.
		public bool UpgradeLure(string lureId, string priceId)
		{
			Lure lure = lures.FirstOrDefault(l => l.id == lureId);
			LureMsg model = content.lureTable.FirstOrDefault(l => l.id == lureId);
			if (lure == null || model == null || lure.level + 1 >= model.listOfUpgrades.Count) return false;
			LureUpgradeMsg next = content.lureUpgradeTable.First(u => u.id == model.listOfUpgrades[(int)lure.level + 1]);
			if (lure.amount <= next.fusionQuantity || !Pay(next.fusionPrice, priceId)) return false;
			lure.amount -= (uint)next.fusionQuantity;
			lure.level++;
			resources[ResourceType.EXPERIENCE] += next.fuseExpReward;
			return true;
		}

		// Sells one card of a lure at its last level, or all but one, at the lure's sell price.
		public bool SellLure(string lureId, bool all)
		{
			Lure lure = lures.FirstOrDefault(l => l.id == lureId);
			LureMsg model = content.lureTable.FirstOrDefault(l => l.id == lureId);
			if (lure == null || model == null || model.sellPrice == null || lure.level + 1 != model.listOfUpgrades.Count || lure.amount < 2) return false;
			uint sold = all ? lure.amount - 1 : 1;
			lure.amount -= sold;
			resources[Resource(model.sellPrice.resource)] += model.sellPrice.price * sold;
			return true;
		}

		public bool EquipLure(string lureId)
		{
			if (!lures.Any(l => l.id == lureId && l.amount > 0)) return false;
			equippedLure = lureId;
			return true;
		}

		public void MarkSeen(List<string> lureIds)
		{
			foreach (Lure lure in lures.Where(l => lureIds.Contains(l.id))) lure.isNew = false;
		}

		public bool UpgradeGearToPremium(string id, string priceId)
		{
			if (id != gearId || premium || !Pay(content.gearTable.First(g => g.id == gearId).premiumUpgradePrice, priceId)) return false;
			premium = true;
			return true;
		}

		// A catch's points become the gear's proficiency.
		public void Practise(int points)
		{
			proficiency += (uint)(points * (premium ? Math.Max(content.gearTable.First(g => g.id == gearId).profficiencyMultiplier, 1) : 1));
		}

		// Draws the shuffle's number of perks for an open slot, paid unless the shuffle is free for an empty slot; kept until one is confirmed.
		public ShuffleGearPerkReply ShufflePerk(ShuffleGearPerkRequest request)
		{
			var reply = new ShuffleGearPerkReply();
			GearUpgradeMsg slot = OpenSlots().Where(s => s.Key == request.slotIndex).Select(s => s.Value).FirstOrDefault();
			GearShuffleMsg shuffle = request.gearId != gearId || slot == null || !slot.shuffles.Contains(request.shuffleId) ? null : content.gearShuffleTable.First(s => s.id == request.shuffleId);
			if (shuffle == null || !(shuffle.freeIfEmpty && !perks.ContainsKey(request.slotIndex) || Pay(shuffle.price, request.priceId))) return reply;
			shuffledSlot = request.slotIndex;
			shuffled = Enumerable.Range(1, shuffle.amount).Select(n => new ShuffledPerk { shuffledId = n.ToString(), info = RandomPerk(slot) }).ToList();
			reply.result = true;
			reply.perkInfo.AddRange(shuffled);
			return reply;
		}

		// Puts the chosen shuffled perk in its slot (none chosen: the slot keeps its perk).
		public void ConfirmPerk(string gear, string shuffledId)
		{
			ShuffledPerk chosen = gear == gearId && shuffled != null ? shuffled.FirstOrDefault(p => p.shuffledId == shuffledId) : null;
			if (chosen != null) perks[shuffledSlot] = chosen.info;
			shuffled = null;
		}

		public ClaimableReward ClaimFreeReward()
		{
			FreeRewardMsg free = content.freeRewardTable.FirstOrDefault();
			freeRewardsBack.RemoveAll(time => time <= DateTime.UtcNow);
			if (free == null || freeRewardsBack.Count >= free.maxAmount) return null;
			freeRewardsBack.Add(DateTime.UtcNow + FreeRewardInterval);
			return Reward(Claimable(free.reward));
		}

		public bool StartOpenTimedBooster(int index)
		{
			if (openingIndex >= 0 || TimedBooster(index) == null) return false;
			openingIndex = index;
			openedAt = DateTime.UtcNow.AddSeconds(TimedBooster(index).unlockTime);
			return true;
		}

		// Opens a timed booster: free once its opening time has passed, else at its instant price.
		public ClaimableReward ClaimTimedBooster(int index)
		{
			TimedBoosterMsg timed = TimedBooster(index);
			if (timed == null || !(index == openingIndex && DateTime.UtcNow >= openedAt || Pay(Price(timed.unlockInstantCost)))) return null;
			timedBoosters[index] = null;
			if (index == openingIndex) openingIndex = -1;
			var reward = new ClaimableReward { mainPart = new ClaimableRewardPart { boosterInfo = new ClaimableRewardBoosterInfo() } };
			reward.boosters.Add(BoosterPart(timed.paramsPack, new ClaimableRewardBoosterInfo { translationId = timed.translationId, model = Bundle(timed.modelAssetBundleEntry), smallIcon = Bundle(timed.smallIconAssetBundleEntry), largeIcon = Bundle(timed.largeIconAssetBundleEntry) }));
			return Reward(reward);
		}

		public bool EquipBuff(string buffId, bool equip)
		{
			BuffMsg buff = content.buffTable.FirstOrDefault(b => b.id == buffId);
			if (buff == null || equip && BuffAmount(buffId) == 0) return false;
			equippedBuffs.RemoveAll(id => id == buffId || equip && content.buffTable.First(b => b.id == id).type == buff.type);
			if (equip) equippedBuffs.Add(buffId);
			return true;
		}

		private uint BuffAmount(string buffId)
		{
			uint amount;
			buffs.TryGetValue(buffId, out amount);
			return amount;
		}

		private TimedBoosterMsg TimedBooster(int index)
		{
			return index >= 0 && index < TimedBoosterSlots && timedBoosters[index] != null ? content.timedBoosterTable.First(t => t.id == timedBoosters[index]) : null;
		}

		// The gear's open perk slots by index: one for each upgrade reached that has perks (a premium upgrade's only for a premium gear).
		private IEnumerable<KeyValuePair<int, GearUpgradeMsg>> OpenSlots()
		{
			GearMsg gear = content.gearTable.First(g => g.id == gearId);
			List<GearUpgradeMsg> regular = Upgrades(gear.upgrades), premiumUpgrades = Upgrades(gear.premiumUpgrades);
			int reached = (premium ? premiumUpgrades : regular).FindLastIndex(u => u.profficiencyNeeded <= proficiency);
			for (int i = 0; i <= reached; i++)
			{
				GearUpgradeMsg slot = i < regular.Count && regular[i].perk.Count > 0 ? regular[i] : premium && i < premiumUpgrades.Count && premiumUpgrades[i].perk.Count > 0 ? premiumUpgrades[i] : null;
				if (slot != null) yield return new KeyValuePair<int, GearUpgradeMsg>(i, slot);
			}
		}

		private List<GearUpgradeMsg> Upgrades(List<string> ids)
		{
			return ids.Select(id => content.gearUpgradeTable.First(u => u.id == id)).OrderBy(u => u.profficiencyNeeded).ToList();
		}

		// One of the upgrade's perks, each effect drawn between its content's bounds.
		private PerkInSlot RandomPerk(GearUpgradeMsg upgrade)
		{
			string perkId = upgrade.perk[Random.Shared.Next(upgrade.perk.Count)];
			GearPerkMsg perk = content.gearPerkTable.First(p => p.id == perkId);
			var info = new PerkInSlot { perkId = perk.id };
			info.perkEffects.AddRange(perk.effects.Select(e => new PerkEffect
			{
				perkType = ((GearPerkEffectType)e.effectType).ToString(),
				effect = e.effectProperties.min + (float)Random.Shared.NextDouble() * (e.effectProperties.max - e.effectProperties.min)
			}));
			return info;
		}

		// Adds a pack's items to a reward: its boosters as parts of their own, its lures, buffs and timed boosters to the main part.
		private ClaimableReward PackItems(ClaimableReward reward, PackMsg pack)
		{
			foreach (PackElementMsg element in pack.packElements)
			{
				var item = new ClaimableRewardItem { id = element.id, amount = element.amount };
				switch (element.packElementType)
				{
					case PackElementTypeEnumProto.BOOSTER:
						BoosterMsg booster = content.boosterTable.First(b => b.id == element.id);
						for (int n = 0; n < element.amount; n++) reward.boosters.Add(BoosterPart(booster.paramsPack, new ClaimableRewardBoosterInfo { boosterId = booster.id }));
						break;
					case PackElementTypeEnumProto.LURE:
						reward.mainPart.lures.Add(item);
						break;
					case PackElementTypeEnumProto.BUFF:
						reward.mainPart.buffs.Add(item);
						break;
					case PackElementTypeEnumProto.TIMED_BOOSTER:
						reward.mainPart.timedBoosters.Add(item);
						break;
				}
			}
			return reward;
		}

		// A booster's cards, drawn from the lures of the player's fishery's fish (its basic lure is no card): its lure groups' cards, its guaranteed
		// lures and its drafts to choose from.
		private ClaimableRewardPart BoosterPart(BoosterParamsPackMsg paramsPack, ClaimableRewardBoosterInfo boosterInfo)
		{
			BoosterParamsRefMsg forLeague = paramsPack.paramsForLeague.FirstOrDefault(p => p.id == leagueId);
			BoosterParamsMsg parameters = content.boosterParamsTable.First(p => p.id == (forLeague == null ? paramsPack.defaultParamsId : forLeague.paramsId));
			FisheryMsg fishery = content.fisheryTable.First(f => f.id == fisheryId);
			List<string> cards = content.lureTable.Where(l => fishery.listOfFish.Contains(l.fishId)).Select(l => l.id).ToList();
			var part = new ClaimableRewardPart { boosterInfo = boosterInfo };
			IEnumerable<string> drawn = parameters.lureGroups.SelectMany(g => Enumerable.Range(0, g.amount).Select(n => cards[Random.Shared.Next(cards.Count)]));
			part.lures.AddRange(drawn.GroupBy(id => id).Select(g => new ClaimableRewardItem { id = g.Key, amount = g.Count() }));
			part.lures.AddRange(parameters.guaranteedLures.Select(l => new ClaimableRewardItem { id = l.id, amount = l.amount }));
			for (int draft = 1; draft <= parameters.draftAmount; draft++)
			{
				var draftLures = new ClaimableRewardSingleDraftLures { draftId = draft, amount = 1 };
				draftLures.lures.AddRange(cards.OrderBy(id => Random.Shared.Next()).Take(3));
				part.draftLures.Add(draftLures);
			}
			return part;
		}

		// Pays the price of the given id among a content price's entries; false, and nothing paid, when there is none such or it can't be paid.
		private bool Pay(PriceModelMsg prices, string priceId)
		{
			SinglePriceModelMsg single = prices == null ? null : prices.prices.FirstOrDefault(p => p.id == priceId);
			return single != null && Pay(Price(single));
		}

		private static Price Price(SinglePriceModelMsg single)
		{
			var price = new Price();
			price.prices.Add(new SinglePrice { id = single.id, price = single.price, resource = Resource(single.resource) });
			return price;
		}

		private static ResourceType Resource(ResourceTypeEnumProto resource)
		{
			return (ResourceType)Enum.Parse(typeof(ResourceType), resource.ToString());
		}

		private static AssetBundle Bundle(AssetBundleEntryMsg entry)
		{
			return entry == null ? null : new AssetBundle { bundleName = entry.bundleName, assetName = entry.assetName };
		}

		private static int Seconds(DateTime time)
		{
			return (int)Math.Ceiling((time - DateTime.UtcNow).TotalSeconds);
		}
	}
}
