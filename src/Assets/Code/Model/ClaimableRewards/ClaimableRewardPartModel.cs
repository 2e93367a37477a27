/*
 * Builds a client-side view of one claimable reward part from its proto message, resolving each
 * lure, buff, resource, gear, premium gear, timed booster and draft lure entry against the content
 * and backpack models. The constructor fills the typed lists and then merges them into
 * AllItemsWithoutLures and AllItems, so those combined lists are snapshots taken at construction.
 * Amount queries scan a typed list and return the first match's amount, or zero. After
 * construction, callers record the claim, gained lure amounts and chosen draft lures, and
 * GetItemsToSummary merges the fixed items with the recorded draft picks for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Assets.Code.Model.Player;
using Assets.Code.Model.Proto;
using Assets.Code.Model.Content;
using Assets.Code.Enums;
using ResourceType = Assets.Code.Enums.ResourceType;
using Assets.Code.Utils;

namespace Assets.Code.Model.ClaimableRewards
{
	public class ClaimableRewardPartModel
	{
		public int Id { get; private set; }

		public ClaimableRewardBoosterInfoModel BoosterInfo { get; private set; }

		public List<ClaimableRewardItemModel<LureModel>> Lures { get; private set; }

		public List<ClaimableRewardItemModel<BuffModel>> Buffs { get; private set; }

		public List<ClaimableRewardItemModel<ResourceType>> Resources { get; private set; }

		public List<ClaimableRewardGearItemModel> Gears { get; private set; }

		public List<ClaimableRewardGearItemModel> PremiumGears { get; private set; }

		public List<ClaimableRewardItemModel<TimedBoosterContentModel>> TimedBoosters { get; private set; }

		public List<ClaimableRewardItemModel> AllItems { get; private set; }

		public List<ClaimableRewardItemModel> AllItemsWithoutLures { get; private set; }

		public bool IsClaimed { get; private set; }

		public bool IsMainPart { get; private set; }

		public ParametrizedTranslationModel Description { get; private set; }

		public int SC { get { return GetAmount<ResourceType> (Resources, ResourceType.SOFT_CURRENCY); } }

		public int HC { get { return GetAmount<ResourceType> (Resources, ResourceType.HARD_CURRENCY); } }

		public int EXP { get { return GetAmount<ResourceType> (Resources, ResourceType.EXPERIENCE); } }

		public TimedBoosterContentModel TimedBooster { get { return GetFirstItem (TimedBoosters); } }

		public List<ClaimableRewardSingleDraftLuresModel> DraftLures { get; private set; }

		public ClaimableRewardPartModel (ClaimableRewardPart proto, ContentModel content,
			BackpackModel backpack, bool isMainPart, ParametrizedTranslationModel description)
		{
			Id = proto.id;
			BoosterInfo = new ClaimableRewardBoosterInfoModel (proto.boosterInfo, content);
			// Lures are sorted by ascending Rarity value, and OrderBy keeps the proto order among
			// equal rarities; GetItemsToSummary later reverses this order.
			Lures = proto.lures.Select (delegate (ClaimableRewardItem lure) {
				return CreateLureItem (lure, content, backpack); })
                               .OrderBy(item => item.Lure.Rarity)
                               .ToList();
			Buffs = proto.buffs.Select (delegate (ClaimableRewardItem buff) {
				return CreateBuffItem (buff, content, backpack); }).ToList ();
			Resources = proto.resources.Select (delegate (ClaimableRewardResourceItem res) {
				return CreateResourceItem (res, content, backpack); }).ToList ();
			Gears = proto.gears.Select (delegate (ClaimableRewardItem gear) {
				return CreateGearItem (gear, content, backpack); }).ToList ();
			PremiumGears = proto.premiumGears.Select (delegate (ClaimableRewardItem gear) {
				return CreatePremiumGearItem (gear, content, backpack); }).ToList ();
			TimedBoosters = proto.timedBoosters.Select (delegate (ClaimableRewardItem booster) {
				return CreateTimedBoosterItem (booster, content, backpack); }).ToList ();
			DraftLures = proto.draftLures.Select (delegate (ClaimableRewardSingleDraftLures singleDraftLures) {
				return CreateSingleDraftLuresModel (singleDraftLures, content, backpack); }).ToList ();
			Description = description;

			// The order of these AddRange calls (resources, buffs, gears, premium gears, timed
			// boosters) sets the leading order of the summary, because GetItemsToSummary copies
			// this list first.
			AllItemsWithoutLures = new List<ClaimableRewardItemModel> ();
			AllItemsWithoutLures.AddRange (Resources.Select (r => r));
			AllItemsWithoutLures.AddRange (Buffs.Select (b => b));
			AllItemsWithoutLures.AddRange (Gears.Select (g => g));
			AllItemsWithoutLures.AddRange (PremiumGears.Select (g => g));
			AllItemsWithoutLures.AddRange (TimedBoosters.Select (t => t));

			// AllItems starts with the same entries, then adds the regular lures and every option
			// of every draft, so draft options are present even before any pick is saved.
			AllItems = new List<ClaimableRewardItemModel> (AllItemsWithoutLures);
			AllItems.AddRange (Lures.Select (l => l));
			AllItems.AddRange (DraftLures.SelectMany(d => d.Lures.Select(l => l)));

			IsClaimed = proto.isClaimed;
			IsMainPart = isMainPart;

			// Claim-time state starts empty for each instance and is filled only by
			// SaveDraftedLure and SaveGainedLureAmount, not from the proto.
			DraftedLures = new List<ClaimRewardSingleDraftLures> ();
			gainedLuresAmount = new Dictionary<string, int> ();
		}

		private ClaimableRewardItemModel<LureModel> CreateLureItem (ClaimableRewardItem item,
			ContentModel content, BackpackModel backpack)
		{
			return new ClaimableRewardLureItemModel (backpack.GetLure (item.id),
				                         item.amount, content.GetPackElement (PackElementType.LURE, item.id));
		}

		/// <summary>
		/// Every lure in one draft gets the draft's shared amount and draftId; GetItemsToSummary
		/// later matches that draftId against DraftedLures.
		/// </summary>
		private ClaimableRewardDraftLureItemModel CreateDraftLureItem (string id, int amount, ContentModel content,
			BackpackModel backpack, int draftId)
		{
			return new ClaimableRewardDraftLureItemModel (backpack.GetLure (id),
				                              amount, content.GetPackElement (PackElementType.LURE, id), draftId);
		}

		private ClaimableRewardItemModel<BuffModel> CreateBuffItem (ClaimableRewardItem item,
			ContentModel content, BackpackModel backpack)
		{
			return new ClaimableRewardItemModel<BuffModel> (backpack.GetBuff (item.id),
				                                item.amount, content.GetPackElement (PackElementType.BUFF, item.id));
		}

		private ClaimableRewardItemModel<ResourceType> CreateResourceItem (ClaimableRewardResourceItem item,
			ContentModel content, BackpackModel backpack)
		{
			// Resources have no backpack lookup; the item payload is the converted resource type
			// itself, which SC, HC and EXP compare against.
			return new ClaimableRewardResourceItemModel (item.type.ToContentModel (),
				item.amount, content.GetResourcePackElement (item.type.ToContentModel ()));
		}

		private ClaimableRewardGearItemModel CreateGearItem (ClaimableRewardItem item,
			ContentModel content, BackpackModel backpack)
		{
			// The trailing flag marks premium gear; CreatePremiumGearItem differs only in that
			// flag and in using the PREMIUM_GEAR pack element type.
			return new ClaimableRewardGearItemModel (backpack.GetGear (item.id), item.amount,
				content.GetPackElement (PackElementType.GEAR, item.id), false);
		}

		private ClaimableRewardGearItemModel CreatePremiumGearItem (ClaimableRewardItem item,
			ContentModel content, BackpackModel backpack)
		{
			return new ClaimableRewardGearItemModel (backpack.GetGear (item.id), item.amount,
				content.GetPackElement (PackElementType.PREMIUM_GEAR, item.id), true);
		}

		private ClaimableRewardItemModel<TimedBoosterContentModel> CreateTimedBoosterItem (ClaimableRewardItem item,
			ContentModel content, BackpackModel backpack)
		{
			// Timed boosters are resolved from content rather than from the backpack.
			return new ClaimableRewardItemModel<TimedBoosterContentModel> (content.GetTimedBooster (item.id),
				item.amount, content.GetPackElement (PackElementType.TIMED_BOOSTER, item.id));
		}

		private ClaimableRewardSingleDraftLuresModel CreateSingleDraftLuresModel (ClaimableRewardSingleDraftLures item,
			ContentModel content, BackpackModel backpack)
		{
			List<ClaimableRewardDraftLureItemModel> lures = item.lures.Select (delegate (string lureId) {
				return CreateDraftLureItem (lureId, item.amount, content, backpack, item.draftId); }).ToList ();
			return new ClaimableRewardSingleDraftLuresModel (lures);
		}

		/// <summary>
		/// Returns the amount of the first item whose payload satisfies the predicate, or 0 when
		/// none does; later entries with the same id are ignored, not summed.
		/// </summary>
		private int GetAmount<T> (List<ClaimableRewardItemModel<T>> itemList, Predicate<T> predicate)
		{
			ClaimableRewardItemModel<T> item = itemList.FirstOrDefault (t => predicate(t.Item));
			return item != null ? item.Amount : 0;
		}

		/// <summary>
		/// Equality overload used by SC, HC and EXP: a Resources list holding SOFT_CURRENCY 50 and
		/// HARD_CURRENCY 5 gives SC 50, HC 5 and EXP 0.
		/// </summary>
		private int GetAmount<T> (List<ClaimableRewardItemModel<T>> itemList, T value)
		{
			ClaimableRewardItemModel<T> item = itemList.FirstOrDefault (i => i.Item.Equals (value));
			return item != null ? item.Amount : 0;
		}

		private T GetFirstItem<T> (List<ClaimableRewardItemModel<T>> itemList)
		{
			// FindIndex with an always-true predicate yields 0 for a non-empty list and -1 for an
			// empty one, so an empty list returns default(T), which is null for TimedBooster.
			int index = itemList.FindIndex (item => true);
			return index >= 0 ? itemList [index].Item : default(T);
		}

		public override string ToString ()
		{
			return string.Format ("[ClaimableRewardPartModel: Id={0}]", Id);
		}

		public void NotifyClaimed()
		{
			IsClaimed = true;
		}

		public int GetLureAmount(string lureId)
		{
			return GetAmount (Lures, l => l.Id == lureId);
		}

		public int GetBuffAmount(string buffId)
		{
			return GetAmount (Buffs, b => b.Id == buffId);
		}

		public int GetBuffAmount(BuffType buffType)
		{
			return GetAmount (Buffs, b => b.Type == buffType);
		}

		public int GetResourceAmount(ResourceType res)
		{
			return GetAmount (Resources, r => r == res);
		}

		private Dictionary<string, int> gainedLuresAmount;

		public List<ClaimRewardSingleDraftLures> DraftedLures { get; private set; }

		/// <summary>
		/// TryGetValue leaves amount at 0 when no gain has been recorded for the lure.
		/// </summary>
		public int GetGainedLureAmount(LureModel lure)
		{
			int amount;
			gainedLuresAmount.TryGetValue (lure.Id, out amount);
			return amount;
		}

		/// <summary>
		/// Gains accumulate per lure id: saving 3 and then 2 for the same lure makes
		/// GetGainedLureAmount return 5.
		/// </summary>
		public void SaveGainedLureAmount(LureModel lure, int gainedAmount)
		{
			int oldAmount = GetGainedLureAmount (lure);
			gainedLuresAmount [lure.Id] = oldAmount + gainedAmount;
		}

		/// <summary>
		/// Entries are appended without checking for an existing draftId; IsDraftSaved reports
		/// whether any entry for a draft exists.
		/// </summary>
		public void SaveDraftedLure(int draftId, LureModel lure)
		{
			DraftedLures.Add (new ClaimRewardSingleDraftLures { draftId = draftId, lure = lure.Id });
		}

		public bool IsDraftSaved(int draftId)
		{
			return DraftedLures.Exists(item => item.draftId == draftId);
		}

		public List<ClaimableRewardItemModel> GetItemsToSummary()
		{
			List<ClaimableRewardItemModel> summaryItems = new List<ClaimableRewardItemModel> (AllItemsWithoutLures);
			// Reversing the constructor's rarity ordering puts higher Rarity values first in the
			// summary.
			summaryItems.AddRange (Lures.Select (l => l).Reverse ());

			// Only draft options whose draftId and lure id both match a saved pick are kept;
			// unpicked options in AllItems are left out.
			var draftItems = AllItems.FindAll (item => item.IsDraftItem && DraftedLures.Exists (
				drafted => drafted.draftId == item.DraftId && drafted.lure == item.Lure.Id));
			draftItems.Reverse();
			draftItems.ForEach (draftItem => {
				// A picked draft lure is skipped when an item already in the summary has the same
				// lure id, so a regular lure or an earlier-added pick of that lure suppresses it.
				if (!summaryItems.Exists (item => item.Lure != null && item.Lure.Id == draftItem.Lure.Id)) {
					summaryItems.Add (draftItem);
				}
			});

			return summaryItems;
		}
	}
}
