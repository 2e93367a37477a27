/*
 * Translates enum values between the protobuf message types and the game's own enums, mostly
 * through extension methods named ToContentModel that are picked by the argument's type. Each
 * conversion is a switch or a lookup. Depending on the method, an unknown input either falls back
 * to a default value or throws. A new enum member therefore has to be added to the matching
 * switch, or it takes that method's fallback path. Two methods match members by name or by numeric
 * value instead of listing cases.
 */
using System;
using System.Collections.Generic;

using Assets.Code.Enums;
using ProtoContent = Assets.Code.Model.Proto.Content;
using ProtoItemReward = Assets.Code.Model.Proto.ItemReward;
using ProtoQuest = Assets.Code.Model.Proto.Quest;

namespace Assets.Code.Utils
{
	public static class ProtoEnumUtils
	{
		/// <summary>
		/// Paired with the table below as its exact inverse, so both must be updated together; a
		/// key missing from either makes the lookup throw KeyNotFoundException.
		/// </summary>
		private static readonly Dictionary<ResourceType, Model.Proto.ResourceType> resourceTypeToProtoResourceType = new Dictionary<ResourceType, Model.Proto.ResourceType> {
			{ ResourceType.SOFT_CURRENCY, Model.Proto.ResourceType.SOFT_CURRENCY },
			{ ResourceType.HARD_CURRENCY, Model.Proto.ResourceType.HARD_CURRENCY },
			{ ResourceType.EXPERIENCE, Model.Proto.ResourceType.EXPERIENCE }
		};

		private static readonly Dictionary<Model.Proto.ResourceType, ResourceType> protoResourceTypeToResourceType = new Dictionary<Model.Proto.ResourceType, ResourceType> {
			{ Model.Proto.ResourceType.SOFT_CURRENCY, ResourceType.SOFT_CURRENCY },
			{ Model.Proto.ResourceType.HARD_CURRENCY, ResourceType.HARD_CURRENCY },
			{ Model.Proto.ResourceType.EXPERIENCE, ResourceType.EXPERIENCE }
		};

		/// <summary>
		/// Same mapping as ToRarityEnum below but as a plain static method; an unlisted rarity
		/// throws InvalidCastException.
		/// </summary>
		public static RarityEnum Convert(LureRarity rarity)
		{
			switch (rarity)
			{
			case LureRarity.COMMON:
				return RarityEnum.COMMON;
			case LureRarity.EPIC:
				return RarityEnum.EPIC;
			case LureRarity.MYTHICAL:
				return RarityEnum.MYTHICAL;
			case LureRarity.RARE:
				return RarityEnum.RARE;
			case LureRarity.LEGENDARY:
				return RarityEnum.LEGENDARY;
			case LureRarity.SPECIAL:
				return RarityEnum.SPECIAL;
			default:
				throw new InvalidCastException("Wrong rarity " + rarity);
			}
		}

		/** ResourceType **/
		public static ResourceType ToContentModel(this ProtoContent.ResourceTypeEnumProto resourceTypeEnumProto)
		{
			// Only HARD_CURRENCY is mapped explicitly; any other value becomes SOFT_CURRENCY
			// instead of throwing.
			switch (resourceTypeEnumProto)
			{
				case ProtoContent.ResourceTypeEnumProto.HARD_CURRENCY:
					return ResourceType.HARD_CURRENCY;
				case ProtoContent.ResourceTypeEnumProto.SOFT_CURRENCY:
				default:
					return ResourceType.SOFT_CURRENCY;
			}
		}

		/** RarityEnum **/
		public static RarityEnum ToContentModel (this ProtoContent.RarityEnumProto rarityEnumProto)
		{
			// Each listed rarity maps to the member of the same name; anything else throws
			// InvalidCastException.
			switch (rarityEnumProto) 
			{
			case ProtoContent.RarityEnumProto.COMMON:
				return RarityEnum.COMMON;
			case ProtoContent.RarityEnumProto.RARE:
				return RarityEnum.RARE;
			case ProtoContent.RarityEnumProto.EPIC:
				return RarityEnum.EPIC;
			case ProtoContent.RarityEnumProto.MYTHICAL:
				return RarityEnum.MYTHICAL;
			case ProtoContent.RarityEnumProto.LEGENDARY:
				return RarityEnum.LEGENDARY;
			case ProtoContent.RarityEnumProto.SPECIAL:
				return RarityEnum.SPECIAL;
			default:
				throw new InvalidCastException ("Wrong RarityEnumProto " + rarityEnumProto);
			}
		}

		/** ShopItemType **/
		public static ShopItemType ToContentModel(this ProtoContent.ShopItemTypeEnumProto shopItemTypeEnumProto)
		{
			// Eight proto shop item types map one to one; any other value throws
			// InvalidCastException.
			switch (shopItemTypeEnumProto)
			{
				case ProtoContent.ShopItemTypeEnumProto.LURE:
					return ShopItemType.LURE;
				case ProtoContent.ShopItemTypeEnumProto.BUFF:
					return ShopItemType.BUFF;
				case ProtoContent.ShopItemTypeEnumProto.BOOSTER:
					return ShopItemType.BOOSTER;
				case ProtoContent.ShopItemTypeEnumProto.GEAR:
					return ShopItemType.GEAR;
				case ProtoContent.ShopItemTypeEnumProto.IN_APP_PURCHASE:
					return ShopItemType.IN_APP_PURCHASE;
				case ProtoContent.ShopItemTypeEnumProto.SOFT_CURRENCY:
					return ShopItemType.SOFT_CURRENCY;
				case ProtoContent.ShopItemTypeEnumProto.SHOP_BUNDLE:
					return ShopItemType.SHOP_BUNDLE;
				case ProtoContent.ShopItemTypeEnumProto.OFFER_PACK:
					return ShopItemType.OFFER_PACK;
				default:
					throw new InvalidCastException("Wrong ShopItemType " + shopItemTypeEnumProto);
			}
		}

		public static ResourceType ToContentModel(this Model.Proto.ResourceType resourceType)
		{
			// Dictionary lookup; an unmapped value throws KeyNotFoundException.
			return protoResourceTypeToResourceType[resourceType];
		}

		/// <summary>
		/// Despite the shared method name, this goes the other way, from the game enum to the proto
		/// enum.
		/// </summary>
		public static Model.Proto.ResourceType ToContentModel(this ResourceType resourceType)
		{
			return resourceTypeToProtoResourceType[resourceType];
		}

		/** CraftItem **/
		public static PackElementType ToContentModel(this ProtoItemReward.Type itemRewardType)
		{
			// Unknown reward types fall back to LURE rather than throwing; only GEAR, LURE, BUFF
			// and PREMIUM_GEAR can come out of this method.
			switch (itemRewardType)
			{
				case ProtoItemReward.Type.GEAR:
					return PackElementType.GEAR;
				case ProtoItemReward.Type.LURE:
					return PackElementType.LURE;
				case ProtoItemReward.Type.BUFF:
					return PackElementType.BUFF;
				case ProtoItemReward.Type.PREMIUM_GEAR:
					return PackElementType.PREMIUM_GEAR;
				default:
					return PackElementType.LURE;
			}
		}

		/** QuestType **/
		public static QuestType ToContentModel(this ProtoQuest.Type questType)
		{
			// Only ACHIEVEMENT and STORY are accepted; any other quest type throws
			// ArgumentException.
			switch (questType)
			{
				case ProtoQuest.Type.ACHIEVEMENT:
					return QuestType.ACHIEVEMENT;
				case ProtoQuest.Type.STORY:
					return QuestType.STORY;
				default:
					throw new ArgumentException("Wrong questType: " + questType);
			}
		}

        public static BuffType ToContentModel(this ProtoContent.BuffTypeEnumProto buffTypeEnumProto)
        {
            // The exception message names both the source value and the target type.
            switch (buffTypeEnumProto)
            {
                case ProtoContent.BuffTypeEnumProto.FISH_PROBABILITY:
                    return BuffType.FISH_PROBABILITY;
				case ProtoContent.BuffTypeEnumProto.LURE_LEVEL:
					return BuffType.LURE_LEVEL;
				case ProtoContent.BuffTypeEnumProto.DAMAGE:
					return BuffType.DAMAGE;
				case ProtoContent.BuffTypeEnumProto.SONAR:
					return BuffType.SONAR;
                default:
                    throw new System.InvalidCastException("Cannot convert " + buffTypeEnumProto + " info " + typeof(BuffType));
            }
        }

		/** FishCollectionStatus **/
		public static ClaimableModelState ToContentModel(this Model.Proto.FishCollection.Status fishCollectionStatus)
		{
			// Three statuses map by name; anything else throws ArgumentException.
			switch (fishCollectionStatus)
			{
				case Model.Proto.FishCollection.Status.COMPLETED:
					return ClaimableModelState.COMPLETED;
				case Model.Proto.FishCollection.Status.READY_TO_CLAIM:
					return ClaimableModelState.READY_TO_CLAIM;
				case Model.Proto.FishCollection.Status.IN_PROGRESS:
					return ClaimableModelState.IN_PROGRESS;
				default:
					throw new System.ArgumentException("Wrong fishCollectionStatus: " + fishCollectionStatus);
			}
		}

		/** QualityLevel **/
		public static QualityLevel ToContentModel(this ProtoContent.QualityLevelEnumProto qualityLevelEnumProto)
		{
			// Maps each of the six quality levels by name; the ArgumentException thrown for any
			// other value carries no message.
			switch (qualityLevelEnumProto) 
			{
				case ProtoContent.QualityLevelEnumProto.BEAUTIFUL:
					return QualityLevel.BEAUTIFUL;
				case ProtoContent.QualityLevelEnumProto.FANTASTIC:
					return QualityLevel.FANTASTIC;
				case ProtoContent.QualityLevelEnumProto.FAST:
					return QualityLevel.FAST;
				case ProtoContent.QualityLevelEnumProto.FASTEST:
					return QualityLevel.FASTEST;
				case ProtoContent.QualityLevelEnumProto.GOOD:
					return QualityLevel.GOOD;
				case ProtoContent.QualityLevelEnumProto.SIMPLE:
					return QualityLevel.SIMPLE;
				default:
					throw new System.ArgumentException();
			}
		}

		/** Store **/
		public static Model.Proto.Store ToContentModel(this Managers.InAppPurchase.Enums.Store store)
		{
			// APPLE_APP_STORE becomes STORE_PLATFORM_IOS, and the other four stores keep their
			// names.
			switch (store) 
			{
			case Managers.InAppPurchase.Enums.Store.APPLE_APP_STORE:
				return Model.Proto.Store.STORE_PLATFORM_IOS;
			case Managers.InAppPurchase.Enums.Store.GOOGLE_PLAY:
				return Model.Proto.Store.GOOGLE_PLAY;
			case Managers.InAppPurchase.Enums.Store.UNDEFINED:
				return Model.Proto.Store.UNDEFINED;
			case Managers.InAppPurchase.Enums.Store.EDITOR:
				return Model.Proto.Store.EDITOR;
			case Managers.InAppPurchase.Enums.Store.FACEBOOK:
				return Model.Proto.Store.FACEBOOK;
			default:
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// Inverse of the method above, starting from the content proto store enum.
		/// </summary>
		public static Managers.InAppPurchase.Enums.Store ToContentModel(this ProtoContent.StoreEnumProto store)
		{
			switch (store) 
			{
			case ProtoContent.StoreEnumProto.APPLE_APP_STORE:
				return Managers.InAppPurchase.Enums.Store.APPLE_APP_STORE;
			case ProtoContent.StoreEnumProto.GOOGLE_PLAY:
				return Managers.InAppPurchase.Enums.Store.GOOGLE_PLAY;
			case ProtoContent.StoreEnumProto.UNDEFINED:
				return Managers.InAppPurchase.Enums.Store.UNDEFINED;
			case ProtoContent.StoreEnumProto.EDITOR:
				return Managers.InAppPurchase.Enums.Store.EDITOR;
			case ProtoContent.StoreEnumProto.FACEBOOK:
				return Managers.InAppPurchase.Enums.Store.FACEBOOK;
			default:
				throw new ArgumentException();
			}
		}

		/// <summary>
		/// Only NONE and WARNING_TUTORIAL are known; other values throw ArgumentException.
		/// </summary>
		public static MinigameTutorialType ToContentModel(this Model.Proto.StartFishingReply.TutorialType type)
		{
			switch (type) {
			case Model.Proto.StartFishingReply.TutorialType.NONE:
				return MinigameTutorialType.NONE;
			case Model.Proto.StartFishingReply.TutorialType.WARNING_TUTORIAL:
				return MinigameTutorialType.WARNING_TUTORIAL;
			default:
				throw new System.ArgumentException();
			}
		}

		/** PackElementType **/
		public static PackElementType ToContentModel(this Model.Proto.Content.PackElementTypeEnumProto typeEnumProto)
		{
			// Covers all eight pack element kinds, unlike the reward-type conversion above, which
			// yields only four.
			switch (typeEnumProto) {
			case ProtoContent.PackElementTypeEnumProto.BOOSTER:
				return PackElementType.BOOSTER;
			case ProtoContent.PackElementTypeEnumProto.BUFF:
				return PackElementType.BUFF;
			case ProtoContent.PackElementTypeEnumProto.GEAR:
				return PackElementType.GEAR;
			case ProtoContent.PackElementTypeEnumProto.LURE:
				return PackElementType.LURE;
			case ProtoContent.PackElementTypeEnumProto.RESOURCE:
				return PackElementType.RESOURCE;
			case ProtoContent.PackElementTypeEnumProto.TIMED_BOOSTER:
				return PackElementType.TIMED_BOOSTER;
			case ProtoContent.PackElementTypeEnumProto.RANDOM_LURES:
				return PackElementType.RANDOM_LURES;
			case ProtoContent.PackElementTypeEnumProto.PREMIUM_GEAR:
				return PackElementType.PREMIUM_GEAR;
			default:
				throw new ArgumentException();
			}
		}

		/** Mode **/
		public static Model.Proto.GetDuelRankingRequest.Mode ToContentModel(this Enums.Duels.DuelRankDownloadModel mode)
		{
			// Turns the download mode into the ranking request's mode; COUNTRY and GLOBAL keep
			// their names.
			switch (mode) 
			{
			case Enums.Duels.DuelRankDownloadModel.COUNTRY:
				return Model.Proto.GetDuelRankingRequest.Mode.COUNTRY;
			case Enums.Duels.DuelRankDownloadModel.GLOBAL:
				return Model.Proto.GetDuelRankingRequest.Mode.GLOBAL;
			default:
				throw new System.ArgumentException();
			}
		}

		public static LockFeatureType ToContentModel(this Model.Proto.LockedFeatureType type)
		{
			// Matches members by name, not by number: the proto value's name is looked up and then
			// parsed as a LockFeatureType. A name that LockFeatureType lacks makes Enum.Parse
			// throw ArgumentException. A number with no proto name gives a null name, which
			// Enum.Parse rejects with ArgumentNullException.
			return (LockFeatureType)Enum.Parse(typeof (LockFeatureType), Enum.GetName(typeof(Model.Proto.LockedFeatureType), type));
		}

		public static Model.Content.RewardedAdType ToContentModel(this Model.Proto.Content.RewardedAdTypeEnumProto proto)
		{
			// Maps the upper-case proto names to the Pascal-case members of the content enum;
			// unknown values throw ArgumentException.
			switch (proto) 
			{
				case Model.Proto.Content.RewardedAdTypeEnumProto.FISHING_REWARD_MULTIPLIER:
					return Model.Content.RewardedAdType.FishingRewardMultiplier;
				case Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_OPEN:
					return Model.Content.RewardedAdType.TimedBoosterOpen;
				case Model.Proto.Content.RewardedAdTypeEnumProto.SHOP_PACK:
					return Model.Content.RewardedAdType.ShopPack;
				case Model.Proto.Content.RewardedAdTypeEnumProto.SIMPLE_REWARD:
					return Model.Content.RewardedAdType.SimpleReward;
				case Model.Proto.Content.RewardedAdTypeEnumProto.GEAR_PERK_REROLL:
					return Model.Content.RewardedAdType.GearPerkReroll;
				case Model.Proto.Content.RewardedAdTypeEnumProto.TIMED_BOOSTER_SPEED_UP:
					return Model.Content.RewardedAdType.TimedBoosterSpeedUp;
				default:
					throw new ArgumentException();
			}
		}

		public static Enums.ApplyToClanResult ToContentModel(this Model.Proto.ApplyToClanReply.Status status)
		{
			// Casts by underlying number with no check, so both enums must keep matching numeric
			// values; a number with no matching member passes through as an undefined
			// ApplyToClanResult.
			return (Enums.ApplyToClanResult) status;
		}

		internal static InGameEventType ToContentModel(this Model.Proto.EventInstanceId.Type type)
		{
			// FISHERY maps explicitly, while SCHEDULED and any unknown type fall back to
			// SCHEDULED; ToProto below does the same in reverse, so the two conversions
			// round-trip.
			switch (type) 
			{
				case Model.Proto.EventInstanceId.Type.FISHERY: 
					return InGameEventType.FISHERY;
				case Model.Proto.EventInstanceId.Type.SCHEDULED: 
				default:
					return InGameEventType.SCHEDULED;
			}
		}

		internal static Model.Proto.EventInstanceId.Type ToProto(this InGameEventType eventType)
		{
			switch (eventType) 
			{
				case InGameEventType.FISHERY: 
					return Model.Proto.EventInstanceId.Type.FISHERY;
				case InGameEventType.SCHEDULED: 
				default:
					return Model.Proto.EventInstanceId.Type.SCHEDULED;
			}
		}

		/// <summary>
		/// Inverse of ToRarityEnum; unknown values throw ArgumentException.
		/// </summary>
		public static LureRarity ToLureRarity(this RarityEnum rarity)
		{
			switch (rarity) {
			case RarityEnum.COMMON:
				return LureRarity.COMMON;
			case RarityEnum.EPIC:
				return LureRarity.EPIC;
			case RarityEnum.LEGENDARY:
				return LureRarity.LEGENDARY;
			case RarityEnum.MYTHICAL:
				return LureRarity.MYTHICAL;
			case RarityEnum.RARE:
				return LureRarity.RARE;
			case RarityEnum.SPECIAL:
				return LureRarity.SPECIAL;
			default:
				throw new ArgumentException("Wrong rarity enum " + rarity);
			}
		}

		public static RarityEnum ToRarityEnum(this LureRarity rarity)
		{
			switch (rarity) {
			case LureRarity.COMMON:
				return RarityEnum.COMMON;
			case LureRarity.EPIC:
				return RarityEnum.EPIC;
			case LureRarity.LEGENDARY:
				return RarityEnum.LEGENDARY;
			case LureRarity.MYTHICAL:
				return RarityEnum.MYTHICAL;
			case LureRarity.RARE:
				return RarityEnum.RARE;
			case LureRarity.SPECIAL:
				return RarityEnum.SPECIAL;
			default:
				throw new ArgumentException("Wrong rarity enum " + rarity);
			}
		}
	}
}
