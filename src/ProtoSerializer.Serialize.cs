/*
 * Turns a numeric type key and an untyped record into a call to the strongly typed writer for that
 * record, so one entry point can emit any of 615 model types to a protobuf-net ProtoWriter.
 * Serialize switches on the key, casts the object to the single type bound to that key, passes it
 * with the same writer to the matching Write overload, and returns at once. The runtime type of
 * the value is never inspected; the key alone picks the cast and the overload. Callers must
 * therefore pair each key with a value of its bound type. Keys below 0 or above 614 leave the
 * writer untouched.
 */
  public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Each case does three things: it casts value, C# overload resolution picks Write by the
    /// static type of that cast, and the method returns. When value cannot be converted to the type
    /// bound to key, the conversion throws InvalidCastException, and that case's Write never runs.
    /// Output the caller wrote to dest earlier stays as it was. dest is only passed along and is
    /// never flushed, reset or replaced here, so the caller keeps ownership of the writer and its
    /// position.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest) {
      // The switch reads a local copy of key. Both hold the same int, so switching on key directly
      // would behave the same way.
      int typeKey = key;
      // There is no default label. Key 615 or -1, for example, matches no case, so control leaves
      // the switch and the method returns normally without touching dest and without raising an
      // error. Every case ends in return, which satisfies the C# rule against falling from one
      // case into the next. Adding a case needs a key that no other label uses, since the compiler
      // rejects duplicate case labels.
      switch (typeKey) {
        // Keys start at 0 and run to 614 with no gap, one type per key. The labels follow the
        // case-insensitive alphabetical order of the full type name, so a Reply always sorts one
        // place ahead of its Request. Worked trace: key 0 with an AccountLinkReply value casts,
        // calls the AccountLinkReply overload of Write and returns. Key 0 with an
        // AccountLinkRequest value reaches the same cast instead of the overload at key 1.
        case 0: Write((Assets.Code.Model.Proto.AccountLinkReply) value, dest); return;
        case 1: Write((Assets.Code.Model.Proto.AccountLinkRequest) value, dest); return;
        case 2: Write((Assets.Code.Model.Proto.Achievement) value, dest); return;
        case 3: Write((Assets.Code.Model.Proto.ActivationElementCollectionInfo) value, dest); return;
        // Where a type encloses another type, the outer one takes the lower key and each nested
        // type takes the next key. AfterLoginDuelStatusMessage is 14 and its Status is 15. The
        // same holds for every nested type listed here.
        case 4: Write((Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type) value, dest); return;
        // Key 15 demands the nested Status type itself, not AfterLoginDuelStatusMessage. If a
        // target like this one is a value type, the cast is an unboxing conversion, and a null
        // value throws NullReferenceException here instead of reaching the writer.
        case 5: Write((Assets.Code.Model.Proto.AddBuffReply) value, dest); return;
        case 6: Write((Assets.Code.Model.Proto.AddBuffRequest) value, dest); return;
        case 7: Write((Assets.Code.Model.Proto.AddedToClanMessage) value, dest); return;
        // A nested type named Status appears under many records: keys 15, 18, 53, 120, 340, 345,
        // 352, 367, 399, 417, 458, 461, 465, 500 and 574. Each is a separate type despite the
        // shared simple name, so the key decides which one the cast expects.
        // ApplyToClanReply.Status is only reachable through 18.
        case 8: Write((Assets.Code.Model.Proto.AddHooksRequest) value, dest); return;
        case 9: Write((Assets.Code.Model.Proto.AddHooksToChest) value, dest); return;
        // AssetBundle at key 20 and the Content records AssetBundleEntryMsg,
        // AssetBundleEntryVariantConditionMsg and AssetBundleEntryVariantMsg at 129 to 131 are
        // distinct cast targets. Only the key determines which of their overloads runs.
        case 10: Write((Assets.Code.Model.Proto.AddLureReply) value, dest); return;
        case 11: Write((Assets.Code.Model.Proto.AddLureRequest) value, dest); return;
        // Booster at 22, Content.BoosterMsg at 134, TimedBooster at 589 and
        // Content.TimedBoosterMsg at 315 have similar names but separate keys. Code that mixes up
        // the top-level type and its Content counterpart selects a different cast and a different
        // overload.
        case 12: Write((Assets.Code.Model.Proto.AddResourceRequest) value, dest); return;
        case 13: Write((Assets.Code.Model.Proto.AfterLoginClaimableRewards) value, dest); return;
        // Buff at 24 is separate from Content.BuffMsg at 139 and Content.BuffTypeEnumProto at 140.
        // The three keys are far apart because the Content namespace sorts as its own block.
        case 14: Write((Assets.Code.Model.Proto.AfterLoginDuelStatusMessage) value, dest); return;
        case 15: Write((Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status) value, dest); return;
        case 16: Write((Assets.Code.Model.Proto.AppLinkData) value, dest); return;
        case 17: Write((Assets.Code.Model.Proto.ApplyToClanReply) value, dest); return;
        case 18: Write((Assets.Code.Model.Proto.ApplyToClanReply.Status) value, dest); return;
        // ChallengeFish at 29 and ChampionshipFish at 44 differ only in their prefix. Alphabetical
        // order keeps all Challenge keys, 28 to 43, ahead of all Championship keys, 44 to 51.
        case 19: Write((Assets.Code.Model.Proto.ApplyToClanRequest) value, dest); return;
        case 20: Write((Assets.Code.Model.Proto.AssetBundle) value, dest); return;
        case 21: Write((Assets.Code.Model.Proto.Backpack) value, dest); return;
        case 22: Write((Assets.Code.Model.Proto.Booster) value, dest); return;
        // Entry types have their own keys. ChallengeRankingEntry at 33 sits between
        // ChallengeRanking at 32 and ChallengeRankingReply at 34, and each of the three casts to
        // exactly one of those types.
        case 23: Write((Assets.Code.Model.Proto.BoostersForFishery) value, dest); return;
        case 24: Write((Assets.Code.Model.Proto.Buff) value, dest); return;
        case 25: Write((Assets.Code.Model.Proto.BuyReply) value, dest); return;
        case 26: Write((Assets.Code.Model.Proto.BuyRequest) value, dest); return;
        case 27: Write((Assets.Code.Model.Proto.CaughtFishStats) value, dest); return;
        case 28: Write((Assets.Code.Model.Proto.ChallengeDemotionMessage) value, dest); return;
        case 29: Write((Assets.Code.Model.Proto.ChallengeFish) value, dest); return;
        case 30: Write((Assets.Code.Model.Proto.ChallengeGivenRewardMessage) value, dest); return;
        case 31: Write((Assets.Code.Model.Proto.ChallengePromotionMessage) value, dest); return;
        // The nested type under ChallengeStatusReply is named State, not Status. A search for
        // Status keys alone misses key 42, although it follows the same pattern of sitting one
        // after its enclosing type.
        case 32: Write((Assets.Code.Model.Proto.ChallengeRanking) value, dest); return;
        case 33: Write((Assets.Code.Model.Proto.ChallengeRankingEntry) value, dest); return;
        case 34: Write((Assets.Code.Model.Proto.ChallengeRankingReply) value, dest); return;
        case 35: Write((Assets.Code.Model.Proto.ChallengeRankingRequest) value, dest); return;
        case 36: Write((Assets.Code.Model.Proto.ChallengeRefreshReply) value, dest); return;
        case 37: Write((Assets.Code.Model.Proto.ChallengeRefreshRequest) value, dest); return;
        case 38: Write((Assets.Code.Model.Proto.ChallengeRewardClaimReply) value, dest); return;
        case 39: Write((Assets.Code.Model.Proto.ChallengeRewardClaimRequest) value, dest); return;
        case 40: Write((Assets.Code.Model.Proto.ChallengeScoreUpdatedMessage) value, dest); return;
        case 41: Write((Assets.Code.Model.Proto.ChallengeStatusReply) value, dest); return;
        case 42: Write((Assets.Code.Model.Proto.ChallengeStatusReply.State) value, dest); return;
        case 43: Write((Assets.Code.Model.Proto.ChallengeStatusRequest) value, dest); return;
        case 44: Write((Assets.Code.Model.Proto.ChampionshipFish) value, dest); return;
        case 45: Write((Assets.Code.Model.Proto.ChampionshipPromotionMessage) value, dest); return;
        case 46: Write((Assets.Code.Model.Proto.ChampionshipRanking) value, dest); return;
        // Related names can sort far apart. ChooseShuffledGearPerkReply is 57,
        // ConfirmShuffledGearPerkRequest is 112, ShuffledPerk is 570, ShuffleGearPerkReply and
        // Request are 571 and 572, and Content.GearShuffleMsg is 213. The numbering follows
        // spelling, not feature.
        case 47: Write((Assets.Code.Model.Proto.ChampionshipRankingEntry) value, dest); return;
        case 48: Write((Assets.Code.Model.Proto.ChampionshipRankingReply) value, dest); return;
        // The Claimable types at 59 to 64 sort before ClaimAchievementReply at 65. Ignoring case,
        // "Claimable" and "ClaimAchievement" match through "Claima", and then "b" comes before
        // "c".
        case 49: Write((Assets.Code.Model.Proto.ChampionshipRankingRequest) value, dest); return;
        case 50: Write((Assets.Code.Model.Proto.ChampionshipRewardMessage) value, dest); return;
        case 51: Write((Assets.Code.Model.Proto.ChampionshipScoreUpdatedMessage) value, dest); return;
        case 52: Write((Assets.Code.Model.Proto.ChangeClanMemberRoleReply) value, dest); return;
        case 53: Write((Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status) value, dest); return;
        // ClaimableRewardSingleDraftLures at 64 and ClaimRewardSingleDraftLures at 79 differ only
        // by "able". They are distinct types with distinct keys, so swapping 64 and 79 selects the
        // other cast.
        case 54: Write((Assets.Code.Model.Proto.ChangeClanMemberRoleRequest) value, dest); return;
        case 55: Write((Assets.Code.Model.Proto.ChangeFisheryReply) value, dest); return;
        case 56: Write((Assets.Code.Model.Proto.ChangeFisheryRequest) value, dest); return;
        case 57: Write((Assets.Code.Model.Proto.ChooseShuffledGearPerkReply) value, dest); return;
        case 58: Write((Assets.Code.Model.Proto.ChosenDuelFishMessage) value, dest); return;
        case 59: Write((Assets.Code.Model.Proto.ClaimableReward) value, dest); return;
        case 60: Write((Assets.Code.Model.Proto.ClaimableRewardBoosterInfo) value, dest); return;
        case 61: Write((Assets.Code.Model.Proto.ClaimableRewardItem) value, dest); return;
        case 62: Write((Assets.Code.Model.Proto.ClaimableRewardPart) value, dest); return;
        case 63: Write((Assets.Code.Model.Proto.ClaimableRewardResourceItem) value, dest); return;
        case 64: Write((Assets.Code.Model.Proto.ClaimableRewardSingleDraftLures) value, dest); return;
        case 65: Write((Assets.Code.Model.Proto.ClaimAchievementReply) value, dest); return;
        case 66: Write((Assets.Code.Model.Proto.ClaimAchievementRequest) value, dest); return;
        case 67: Write((Assets.Code.Model.Proto.ClaimDuelBoosterReply) value, dest); return;
        case 68: Write((Assets.Code.Model.Proto.ClaimDuelBoosterRequest) value, dest); return;
        case 69: Write((Assets.Code.Model.Proto.ClaimFishCollectionReply) value, dest); return;
        case 70: Write((Assets.Code.Model.Proto.ClaimFishCollectionRequest) value, dest); return;
        case 71: Write((Assets.Code.Model.Proto.ClaimFreeRewardReply) value, dest); return;
        case 72: Write((Assets.Code.Model.Proto.ClaimFreeRewardRequest) value, dest); return;
        case 73: Write((Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply) value, dest); return;
        case 74: Write((Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest) value, dest); return;
        // Type is another shared nested name, used at keys 4, 85, 101, 382, 456, 496 and 519.
        // ClanAnnouncement.Type is reachable only through 85, never through
        // ClanMembersAchievements.Type's key 101.
        case 75: Write((Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply) value, dest); return;
        case 76: Write((Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest) value, dest); return;
        case 77: Write((Assets.Code.Model.Proto.ClaimRewardPartReply) value, dest); return;
        case 78: Write((Assets.Code.Model.Proto.ClaimRewardPartRequest) value, dest); return;
        case 79: Write((Assets.Code.Model.Proto.ClaimRewardSingleDraftLures) value, dest); return;
        case 80: Write((Assets.Code.Model.Proto.ClaimRodoReply) value, dest); return;
        case 81: Write((Assets.Code.Model.Proto.ClaimRodoRequest) value, dest); return;
        case 82: Write((Assets.Code.Model.Proto.ClaimTutorialStepReply) value, dest); return;
        case 83: Write((Assets.Code.Model.Proto.ClaimTutorialStepRequest) value, dest); return;
        case 84: Write((Assets.Code.Model.Proto.ClanAnnouncement) value, dest); return;
        case 85: Write((Assets.Code.Model.Proto.ClanAnnouncement.Type) value, dest); return;
        case 86: Write((Assets.Code.Model.Proto.ClanApplicationInfo) value, dest); return;
        case 87: Write((Assets.Code.Model.Proto.ClanApplicationMessage) value, dest); return;
        case 88: Write((Assets.Code.Model.Proto.ClanChatInfo) value, dest); return;
        case 89: Write((Assets.Code.Model.Proto.ClanChestInfo) value, dest); return;
        case 90: Write((Assets.Code.Model.Proto.ClanChestPlayerInfo) value, dest); return;
        case 91: Write((Assets.Code.Model.Proto.ClanChestStatus) value, dest); return;
        case 92: Write((Assets.Code.Model.Proto.ClanDonationGrantedMessage) value, dest); return;
        case 93: Write((Assets.Code.Model.Proto.ClanDonationsInfo) value, dest); return;
        case 94: Write((Assets.Code.Model.Proto.ClanDonationsInfoUpdateMessage) value, dest); return;
        case 95: Write((Assets.Code.Model.Proto.ClanInfo) value, dest); return;
        // The order here shows the sort ignores case. ClanWallEntryLikedMessage (106) comes before
        // ClanWallEntryLikeReply (107) because "d" sorts before "r". A case-sensitive order would
        // put the capital "R" first.
        case 96: Write((Assets.Code.Model.Proto.ClanInfoChangedMessage) value, dest); return;
        case 97: Write((Assets.Code.Model.Proto.ClanLureRequestUpdateInfo) value, dest); return;
        case 98: Write((Assets.Code.Model.Proto.ClanLuresRequestsUpdatesInfo) value, dest); return;
        case 99: Write((Assets.Code.Model.Proto.ClanMemberInfo) value, dest); return;
        case 100: Write((Assets.Code.Model.Proto.ClanMembersAchievements) value, dest); return;
        case 101: Write((Assets.Code.Model.Proto.ClanMembersAchievements.Type) value, dest); return;
        case 102: Write((Assets.Code.Model.Proto.ClanNotificationInfo) value, dest); return;
        case 103: Write((Assets.Code.Model.Proto.ClanRankingEntry) value, dest); return;
        case 104: Write((Assets.Code.Model.Proto.ClanRole) value, dest); return;
        case 105: Write((Assets.Code.Model.Proto.ClanType) value, dest); return;
        case 106: Write((Assets.Code.Model.Proto.ClanWallEntryLikedMessage) value, dest); return;
        case 107: Write((Assets.Code.Model.Proto.ClanWallEntryLikeReply) value, dest); return;
        case 108: Write((Assets.Code.Model.Proto.ClanWallEntryLikeRequest) value, dest); return;
        case 109: Write((Assets.Code.Model.Proto.ClanWallUpdateMessage) value, dest); return;
        case 110: Write((Assets.Code.Model.Proto.ConfirmDuelReply) value, dest); return;
        // ConsiderApplicationRequest is the last top-level type before the Content namespace
        // block. The full name "Assets.Code.Model.Proto.Content..." sorts between "Consider" and
        // "CreateClan".
        case 111: Write((Assets.Code.Model.Proto.ConfirmDuelRequest) value, dest); return;
        // Keys 122 through 336 all cast to types in the Proto.Content namespace, whose names
        // mostly end in Msg or EnumProto. The dispatch treats them exactly like the message types:
        // one key, one cast, one overload.
        case 112: Write((Assets.Code.Model.Proto.ConfirmShuffledGearPerkRequest) value, dest); return;
        case 113: Write((Assets.Code.Model.Proto.ConfirmStoryQuestReply) value, dest); return;
        case 114: Write((Assets.Code.Model.Proto.ConfirmStoryQuestRequest) value, dest); return;
        case 115: Write((Assets.Code.Model.Proto.ConnectReply) value, dest); return;
        case 116: Write((Assets.Code.Model.Proto.ConnectRequest) value, dest); return;
        case 117: Write((Assets.Code.Model.Proto.ConnectWithFacebookReply) value, dest); return;
        case 118: Write((Assets.Code.Model.Proto.ConnectWithFacebookRequest) value, dest); return;
        case 119: Write((Assets.Code.Model.Proto.ConsiderApplicationReply) value, dest); return;
        case 120: Write((Assets.Code.Model.Proto.ConsiderApplicationReply.Status) value, dest); return;
        case 121: Write((Assets.Code.Model.Proto.ConsiderApplicationRequest) value, dest); return;
        case 122: Write((Assets.Code.Model.Proto.Content.AbOptionMsg) value, dest); return;
        case 123: Write((Assets.Code.Model.Proto.Content.AchievementLevelMsg) value, dest); return;
        case 124: Write((Assets.Code.Model.Proto.Content.AchievementMsg) value, dest); return;
        case 125: Write((Assets.Code.Model.Proto.Content.AdditionalRewardMsg) value, dest); return;
        case 126: Write((Assets.Code.Model.Proto.Content.AdditionalShuffleMsg) value, dest); return;
        case 127: Write((Assets.Code.Model.Proto.Content.AmountProbabilityPairMsg) value, dest); return;
        case 128: Write((Assets.Code.Model.Proto.Content.AmountProbabilityParamRangeMsg) value, dest); return;
        case 129: Write((Assets.Code.Model.Proto.Content.AssetBundleEntryMsg) value, dest); return;
        // Names ending in EnumProto appear at 140, 209, 211, 231, 246, 252, 260, 262, 265, 266,
        // 268, 270, 273, 284 and 310. Each has its own key beside the Msg records it sorts with.
        case 130: Write((Assets.Code.Model.Proto.Content.AssetBundleEntryVariantConditionMsg) value, dest); return;
        case 131: Write((Assets.Code.Model.Proto.Content.AssetBundleEntryVariantMsg) value, dest); return;
        case 132: Write((Assets.Code.Model.Proto.Content.BasketMsg) value, dest); return;
        case 133: Write((Assets.Code.Model.Proto.Content.BoosterItemForceDrawMsg) value, dest); return;
        case 134: Write((Assets.Code.Model.Proto.Content.BoosterMsg) value, dest); return;
        case 135: Write((Assets.Code.Model.Proto.Content.BoosterParamsMsg) value, dest); return;
        case 136: Write((Assets.Code.Model.Proto.Content.BoosterParamsPackMsg) value, dest); return;
        case 137: Write((Assets.Code.Model.Proto.Content.BoosterParamsRefMsg) value, dest); return;
        case 138: Write((Assets.Code.Model.Proto.Content.BoosterShopItemMsg) value, dest); return;
        case 139: Write((Assets.Code.Model.Proto.Content.BuffMsg) value, dest); return;
        case 140: Write((Assets.Code.Model.Proto.Content.BuffTypeEnumProto) value, dest); return;
        case 141: Write((Assets.Code.Model.Proto.Content.ChallengeMsg) value, dest); return;
        case 142: Write((Assets.Code.Model.Proto.Content.ChallengeRewardMsg) value, dest); return;
        case 143: Write((Assets.Code.Model.Proto.Content.ChallengeRewardsMsg) value, dest); return;
        case 144: Write((Assets.Code.Model.Proto.Content.ChampionshipBagFisheryMsg) value, dest); return;
        case 145: Write((Assets.Code.Model.Proto.Content.ChampionshipBagMsg) value, dest); return;
        case 146: Write((Assets.Code.Model.Proto.Content.ChampionshipMsg) value, dest); return;
        case 147: Write((Assets.Code.Model.Proto.Content.ChampionshipRewardMsg) value, dest); return;
        case 148: Write((Assets.Code.Model.Proto.Content.ChampionshipRewardsMsg) value, dest); return;
        case 149: Write((Assets.Code.Model.Proto.Content.ChampionshipScheduleMsg) value, dest); return;
        case 150: Write((Assets.Code.Model.Proto.Content.CharactersAssetsMsg) value, dest); return;
        case 151: Write((Assets.Code.Model.Proto.Content.ClanAvatarMsg) value, dest); return;
        // Ignoring case, CycledOfferBundleMsg (162) and CycledOffersSegmentMsg (163) sort before
        // CycleOffersSettingsMsg (164) because "d" precedes "o". The three spellings are separate
        // types, so their keys are not interchangeable.
        case 152: Write((Assets.Code.Model.Proto.Content.ClanChestMsg) value, dest); return;
        case 153: Write((Assets.Code.Model.Proto.Content.ClanKickCooldownMsg) value, dest); return;
        case 154: Write((Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg) value, dest); return;
        case 155: Write((Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg) value, dest); return;
        case 156: Write((Assets.Code.Model.Proto.Content.ClanSettingsMsg) value, dest); return;
        case 157: Write((Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg) value, dest); return;
        case 158: Write((Assets.Code.Model.Proto.Content.ColorMsg) value, dest); return;
        case 159: Write((Assets.Code.Model.Proto.Content.ConditionMsg) value, dest); return;
        case 160: Write((Assets.Code.Model.Proto.Content.CountryMsg) value, dest); return;
        case 161: Write((Assets.Code.Model.Proto.Content.CustomOfferPackPriceMsg) value, dest); return;
        case 162: Write((Assets.Code.Model.Proto.Content.CycledOfferBundleMsg) value, dest); return;
        case 163: Write((Assets.Code.Model.Proto.Content.CycledOffersSegmentMsg) value, dest); return;
        case 164: Write((Assets.Code.Model.Proto.Content.CycleOffersSettingsMsg) value, dest); return;
        case 165: Write((Assets.Code.Model.Proto.Content.DailyQuestGroupMsg) value, dest); return;
        case 166: Write((Assets.Code.Model.Proto.Content.DateMsg) value, dest); return;
        // The Event goal records at 177 to 184 and the ShortEvent target records at 286 to 292
        // share the suffixes Bool, Championship, Id, Int, None and Perk. Each record still has its
        // own key. EventLureRarityGoalMsg at 182 has no matching ShortEvent target key.
        case 167: Write((Assets.Code.Model.Proto.Content.DateRangeMsg) value, dest); return;
        case 168: Write((Assets.Code.Model.Proto.Content.DictStringItemMsg) value, dest); return;
        case 169: Write((Assets.Code.Model.Proto.Content.DonationRewardMsg) value, dest); return;
        case 170: Write((Assets.Code.Model.Proto.Content.DrawnBoosterByBasketMsg) value, dest); return;
        case 171: Write((Assets.Code.Model.Proto.Content.DrawnBoosterByFisheryMsg) value, dest); return;
        case 172: Write((Assets.Code.Model.Proto.Content.DuelChatMsg) value, dest); return;
        case 173: Write((Assets.Code.Model.Proto.Content.DuelRewardOrderMsg) value, dest); return;
        case 174: Write((Assets.Code.Model.Proto.Content.DuelSettingsMsg) value, dest); return;
        case 175: Write((Assets.Code.Model.Proto.Content.EffectAmountMsg) value, dest); return;
        case 176: Write((Assets.Code.Model.Proto.Content.EventBasketRefMsg) value, dest); return;
        case 177: Write((Assets.Code.Model.Proto.Content.EventBoolGoalMsg) value, dest); return;
        case 178: Write((Assets.Code.Model.Proto.Content.EventChampionshipGoalMsg) value, dest); return;
        case 179: Write((Assets.Code.Model.Proto.Content.EventConditionMsg) value, dest); return;
        case 180: Write((Assets.Code.Model.Proto.Content.EventIdGoalMsg) value, dest); return;
        case 181: Write((Assets.Code.Model.Proto.Content.EventIntGoalMsg) value, dest); return;
        case 182: Write((Assets.Code.Model.Proto.Content.EventLureRarityGoalMsg) value, dest); return;
        case 183: Write((Assets.Code.Model.Proto.Content.EventNoneGoalMsg) value, dest); return;
        case 184: Write((Assets.Code.Model.Proto.Content.EventPerkGoalMsg) value, dest); return;
        case 185: Write((Assets.Code.Model.Proto.Content.ExpAnimationMsg) value, dest); return;
        // Content.FisheryMsg at 196 and the top-level Fishery at 400 are separate cast targets.
        // FisheryBossDataMsg through FisheryProbabilityPackMsg at 193 to 197 sort after
        // FishDuelDrawGroupMsg because "e" precedes "d" only in reverse; "Fishe" follows "FishD".
        case 186: Write((Assets.Code.Model.Proto.Content.ExpectedCardAmountMsg) value, dest); return;
        case 187: Write((Assets.Code.Model.Proto.Content.FacebookProductMsg) value, dest); return;
        case 188: Write((Assets.Code.Model.Proto.Content.FacebookStorePriceMsg) value, dest); return;
        case 189: Write((Assets.Code.Model.Proto.Content.FishAggressionModifierMsg) value, dest); return;
        case 190: Write((Assets.Code.Model.Proto.Content.FishCollectionLevelMsg) value, dest); return;
        case 191: Write((Assets.Code.Model.Proto.Content.FishCollectionMsg) value, dest); return;
        case 192: Write((Assets.Code.Model.Proto.Content.FishDuelDrawGroupMsg) value, dest); return;
        case 193: Write((Assets.Code.Model.Proto.Content.FisheryBossDataMsg) value, dest); return;
        case 194: Write((Assets.Code.Model.Proto.Content.FisheryConditionMsg) value, dest); return;
        // Content.FreeRewardMsg at 205, the top-level FreeReward at 408, and ClaimFreeRewardReply
        // and Request at 71 and 72 are four different keys for four different types.
        case 195: Write((Assets.Code.Model.Proto.Content.FisheryEventMsg) value, dest); return;
        case 196: Write((Assets.Code.Model.Proto.Content.FisheryMsg) value, dest); return;
        // Content.GearMsg at 207 is separate from Gear at 413, GearSimpleInfo at 414, GearsInfo at
        // 415 and EquipGear at 374. The Content gear perk records follow at 208 to 214.
        case 197: Write((Assets.Code.Model.Proto.Content.FisheryProbabilityPackMsg) value, dest); return;
        case 198: Write((Assets.Code.Model.Proto.Content.FishingProbabilityMsg) value, dest); return;
        case 199: Write((Assets.Code.Model.Proto.Content.FishMsg) value, dest); return;
        case 200: Write((Assets.Code.Model.Proto.Content.FishRankInBoosterProbabilityMsg) value, dest); return;
        case 201: Write((Assets.Code.Model.Proto.Content.FishSizeCategoriesMsg) value, dest); return;
        case 202: Write((Assets.Code.Model.Proto.Content.ForcedChampionshipBoosterDrawsMsg) value, dest); return;
        case 203: Write((Assets.Code.Model.Proto.Content.ForcedChampionshipInScheduleMsg) value, dest); return;
        case 204: Write((Assets.Code.Model.Proto.Content.ForcedLureShopParamMsg) value, dest); return;
        case 205: Write((Assets.Code.Model.Proto.Content.FreeRewardMsg) value, dest); return;
        case 206: Write((Assets.Code.Model.Proto.Content.GameModelCoreMsg) value, dest); return;
        case 207: Write((Assets.Code.Model.Proto.Content.GearMsg) value, dest); return;
        case 208: Write((Assets.Code.Model.Proto.Content.GearPerkConditionMsg) value, dest); return;
        case 209: Write((Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto) value, dest); return;
        case 210: Write((Assets.Code.Model.Proto.Content.GearPerkEffectMsg) value, dest); return;
        case 211: Write((Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto) value, dest); return;
        case 212: Write((Assets.Code.Model.Proto.Content.GearPerkMsg) value, dest); return;
        case 213: Write((Assets.Code.Model.Proto.Content.GearShuffleMsg) value, dest); return;
        case 214: Write((Assets.Code.Model.Proto.Content.GearUpgradeMsg) value, dest); return;
        case 215: Write((Assets.Code.Model.Proto.Content.GoalMsg) value, dest); return;
        case 216: Write((Assets.Code.Model.Proto.Content.GratificationComboMessageMsg) value, dest); return;
        case 217: Write((Assets.Code.Model.Proto.Content.GuaranteedLureMsg) value, dest); return;
        case 218: Write((Assets.Code.Model.Proto.Content.GuaranteedRankMsg) value, dest); return;
        case 219: Write((Assets.Code.Model.Proto.Content.InAppPurchasePackMsg) value, dest); return;
        // Lock-related types are spread over seven keys: Content.LockFeatureMsg 229,
        // Content.LockMsg 230, Content.LockTypeEnumProto 231, Lock 469, LockedFeatureType 470,
        // LockType 474 and SingleLock 575. Similar names do not share a writer here.
        case 220: Write((Assets.Code.Model.Proto.Content.InAppPurchasePriceMsg) value, dest); return;
        case 221: Write((Assets.Code.Model.Proto.Content.InboxMessageMsg) value, dest); return;
        case 222: Write((Assets.Code.Model.Proto.Content.IncreasingPriceMsg) value, dest); return;
        // Content.LureMsg at 233 and the top-level Lure at 477 are separate keys. LureFromBooster
        // at 478 sorts directly after Lure because the shorter name comes first.
        case 223: Write((Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg) value, dest); return;
        case 224: Write((Assets.Code.Model.Proto.Content.LanguageMsg) value, dest); return;
        case 225: Write((Assets.Code.Model.Proto.Content.LeagueMsg) value, dest); return;
        case 226: Write((Assets.Code.Model.Proto.Content.LevelMsg) value, dest); return;
        case 227: Write((Assets.Code.Model.Proto.Content.LimitPerRarityMsg) value, dest); return;
        case 228: Write((Assets.Code.Model.Proto.Content.ListItemRefMsg) value, dest); return;
        case 229: Write((Assets.Code.Model.Proto.Content.LockFeatureMsg) value, dest); return;
        case 230: Write((Assets.Code.Model.Proto.Content.LockMsg) value, dest); return;
        case 231: Write((Assets.Code.Model.Proto.Content.LockTypeEnumProto) value, dest); return;
        case 232: Write((Assets.Code.Model.Proto.Content.LureGroupMsg) value, dest); return;
        case 233: Write((Assets.Code.Model.Proto.Content.LureMsg) value, dest); return;
        case 234: Write((Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg) value, dest); return;
        case 235: Write((Assets.Code.Model.Proto.Content.LureShopOrderMsg) value, dest); return;
        case 236: Write((Assets.Code.Model.Proto.Content.LureShopParamMsg) value, dest); return;
        case 237: Write((Assets.Code.Model.Proto.Content.LureShopParamRangeMsg) value, dest); return;
        case 238: Write((Assets.Code.Model.Proto.Content.LureShopParamScheduleMsg) value, dest); return;
        case 239: Write((Assets.Code.Model.Proto.Content.LureSlotShopParamElementMsg) value, dest); return;
        case 240: Write((Assets.Code.Model.Proto.Content.LureSlotShopParamMsg) value, dest); return;
        case 241: Write((Assets.Code.Model.Proto.Content.LureUpgradeMsg) value, dest); return;
        case 242: Write((Assets.Code.Model.Proto.Content.MatchingParamsMsg) value, dest); return;
        case 243: Write((Assets.Code.Model.Proto.Content.MinigameComboMsg) value, dest); return;
        // Content.ParametrizedTranslationMsg at 254 is separate from ParametrizedTranslation at
        // 505 and ParametrizedTranslationParameter at 506. Content.TranslationParameterMsg at 318
        // is separate from all of them.
        case 244: Write((Assets.Code.Model.Proto.Content.MinMaxMsg) value, dest); return;
        case 245: Write((Assets.Code.Model.Proto.Content.OfferPackMsg) value, dest); return;
        case 246: Write((Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto) value, dest); return;
        case 247: Write((Assets.Code.Model.Proto.Content.OfferPackTriggerMsg) value, dest); return;
        case 248: Write((Assets.Code.Model.Proto.Content.OfferPackTriggerParamMsg) value, dest); return;
        // Price-related records use four keys: Content.PriceModelMsg 259,
        // Content.SinglePriceModelMsg 301, Price 514 and SinglePrice 576. Each accepts only its
        // own type at the cast.
        case 249: Write((Assets.Code.Model.Proto.Content.OptionalIntegerMsg) value, dest); return;
        case 250: Write((Assets.Code.Model.Proto.Content.OptionalStringMsg) value, dest); return;
        case 251: Write((Assets.Code.Model.Proto.Content.PackElementMsg) value, dest); return;
        case 252: Write((Assets.Code.Model.Proto.Content.PackElementTypeEnumProto) value, dest); return;
        case 253: Write((Assets.Code.Model.Proto.Content.PackMsg) value, dest); return;
        case 254: Write((Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg) value, dest); return;
        case 255: Write((Assets.Code.Model.Proto.Content.PlayerLevelMsg) value, dest); return;
        case 256: Write((Assets.Code.Model.Proto.Content.PlayerLevelRangeMsg) value, dest); return;
        // Content.QuestMsg at 267 is separate from Quest at 518 and Quest.Type at 519. The quest
        // condition and goal EnumProto types sit just ahead at 265 and 266.
        case 257: Write((Assets.Code.Model.Proto.Content.PointMsg) value, dest); return;
        case 258: Write((Assets.Code.Model.Proto.Content.PremiumBoosterShopItemMsg) value, dest); return;
        case 259: Write((Assets.Code.Model.Proto.Content.PriceModelMsg) value, dest); return;
        // Four resource names are distinct: Content.ResourceTypeEnumProto 270, Resource 530,
        // ResourceType 532 and ShopEnterRequest.Resource 566. The nested one at 566 shares the
        // simple name Resource with key 530 but is a different cast target.
        case 260: Write((Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto) value, dest); return;
        case 261: Write((Assets.Code.Model.Proto.Content.QualityAdaptMsg) value, dest); return;
        case 262: Write((Assets.Code.Model.Proto.Content.QualityLevelEnumProto) value, dest); return;
        case 263: Write((Assets.Code.Model.Proto.Content.QualityLevelMsg) value, dest); return;
        case 264: Write((Assets.Code.Model.Proto.Content.QualityLimitMsg) value, dest); return;
        case 265: Write((Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto) value, dest); return;
        case 266: Write((Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto) value, dest); return;
        case 267: Write((Assets.Code.Model.Proto.Content.QuestMsg) value, dest); return;
        case 268: Write((Assets.Code.Model.Proto.Content.RarityEnumProto) value, dest); return;
        case 269: Write((Assets.Code.Model.Proto.Content.ResourceIconMsg) value, dest); return;
        case 270: Write((Assets.Code.Model.Proto.Content.ResourceTypeEnumProto) value, dest); return;
        case 271: Write((Assets.Code.Model.Proto.Content.RewardCategoryMsg) value, dest); return;
        // Content.ShopItemMsg, ShopItemRefMsg and ShopItemTypeEnumProto at 282 to 284 are separate
        // from the top-level ShopItem at 567.
        case 272: Write((Assets.Code.Model.Proto.Content.RewardedAdMsg) value, dest); return;
        case 273: Write((Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto) value, dest); return;
        case 274: Write((Assets.Code.Model.Proto.Content.RewardMsg) value, dest); return;
        case 275: Write((Assets.Code.Model.Proto.Content.ScheduledChampionshipParamMsg) value, dest); return;
        case 276: Write((Assets.Code.Model.Proto.Content.ScheduledLureShopParamMsg) value, dest); return;
        case 277: Write((Assets.Code.Model.Proto.Content.ScheduledShortEventMsg) value, dest); return;
        case 278: Write((Assets.Code.Model.Proto.Content.SettingsMsg) value, dest); return;
        case 279: Write((Assets.Code.Model.Proto.Content.ShopBundleMsg) value, dest); return;
        case 280: Write((Assets.Code.Model.Proto.Content.ShopCategoryMsg) value, dest); return;
        case 281: Write((Assets.Code.Model.Proto.Content.ShopItemForFisheryMsg) value, dest); return;
        case 282: Write((Assets.Code.Model.Proto.Content.ShopItemMsg) value, dest); return;
        case 283: Write((Assets.Code.Model.Proto.Content.ShopItemRefMsg) value, dest); return;
        case 284: Write((Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto) value, dest); return;
        case 285: Write((Assets.Code.Model.Proto.Content.ShortEventBasketMsg) value, dest); return;
        case 286: Write((Assets.Code.Model.Proto.Content.ShortEventBoolTargetMsg) value, dest); return;
        case 287: Write((Assets.Code.Model.Proto.Content.ShortEventChampionshipTargetMsg) value, dest); return;
        case 288: Write((Assets.Code.Model.Proto.Content.ShortEventIdTargetMsg) value, dest); return;
        case 289: Write((Assets.Code.Model.Proto.Content.ShortEventIntTargetMsg) value, dest); return;
        case 290: Write((Assets.Code.Model.Proto.Content.ShortEventMsg) value, dest); return;
        case 291: Write((Assets.Code.Model.Proto.Content.ShortEventNoneTargetMsg) value, dest); return;
        case 292: Write((Assets.Code.Model.Proto.Content.ShortEventPerkTargetMsg) value, dest); return;
        case 293: Write((Assets.Code.Model.Proto.Content.ShortEventRankingMsg) value, dest); return;
        case 294: Write((Assets.Code.Model.Proto.Content.ShortEventRankingRewardMsg) value, dest); return;
        case 295: Write((Assets.Code.Model.Proto.Content.ShortEventScheduleMsg) value, dest); return;
        case 296: Write((Assets.Code.Model.Proto.Content.ShortEventScheduleRangeMsg) value, dest); return;
        case 297: Write((Assets.Code.Model.Proto.Content.ShortEventTargetRefMsg) value, dest); return;
        case 298: Write((Assets.Code.Model.Proto.Content.ShortEventTargetsGroupMsg) value, dest); return;
        case 299: Write((Assets.Code.Model.Proto.Content.ShortEventThresholdMsg) value, dest); return;
        // Content.StoreEnumProto at 310 and the top-level Store at 585 are different types.
        // StorePurchasePriceMsg at 311 follows 310 because the shorter prefix sorts first.
        case 300: Write((Assets.Code.Model.Proto.Content.ShortEventThresholdRefMsg) value, dest); return;
        case 301: Write((Assets.Code.Model.Proto.Content.SinglePriceModelMsg) value, dest); return;
        case 302: Write((Assets.Code.Model.Proto.Content.SpecialPerkScheduleMsg) value, dest); return;
        case 303: Write((Assets.Code.Model.Proto.Content.SpecialPerksMsg) value, dest); return;
        case 304: Write((Assets.Code.Model.Proto.Content.StarsPerRarityPerLevelMsg) value, dest); return;
        // Content.TimedBoosterMsg at 315 sorts before TimeLimitedLureMsg at 316 because "d"
        // precedes "l". The top-level TimedBooster family at 589 to 592 follows the same order.
        case 305: Write((Assets.Code.Model.Proto.Content.StartDurationRangeMsg) value, dest); return;
        case 306: Write((Assets.Code.Model.Proto.Content.StartingBoosterMsg) value, dest); return;
        case 307: Write((Assets.Code.Model.Proto.Content.StartingLureMsg) value, dest); return;
        case 308: Write((Assets.Code.Model.Proto.Content.StartingPlayerMsg) value, dest); return;
        case 309: Write((Assets.Code.Model.Proto.Content.StartingResourceMsg) value, dest); return;
        case 310: Write((Assets.Code.Model.Proto.Content.StoreEnumProto) value, dest); return;
        case 311: Write((Assets.Code.Model.Proto.Content.StorePurchasePriceMsg) value, dest); return;
        case 312: Write((Assets.Code.Model.Proto.Content.StoryQuestLureMsg) value, dest); return;
        case 313: Write((Assets.Code.Model.Proto.Content.StoryQuestMsg) value, dest); return;
        case 314: Write((Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg) value, dest); return;
        case 315: Write((Assets.Code.Model.Proto.Content.TimedBoosterMsg) value, dest); return;
        // Content.TutorialDuelStartMsg at 326 and the top-level TutorialDuelStartMessage at 598
        // differ only in the Msg or Message ending. The key alone selects which cast runs.
        case 316: Write((Assets.Code.Model.Proto.Content.TimeLimitedLureMsg) value, dest); return;
        case 317: Write((Assets.Code.Model.Proto.Content.TranslationMsg) value, dest); return;
        case 318: Write((Assets.Code.Model.Proto.Content.TranslationParameterMsg) value, dest); return;
        case 319: Write((Assets.Code.Model.Proto.Content.TutorialAfterPlayerStateMsg) value, dest); return;
        case 320: Write((Assets.Code.Model.Proto.Content.TutorialChampionshipMockedGearMsg) value, dest); return;
        case 321: Write((Assets.Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearEffectMsg) value, dest); return;
        case 322: Write((Assets.Code.Model.Proto.Content.TutorialChampionshipMockedPerkGearMsg) value, dest); return;
        case 323: Write((Assets.Code.Model.Proto.Content.TutorialChampionshipMsg) value, dest); return;
        case 324: Write((Assets.Code.Model.Proto.Content.TutorialChampionshipRankingEntryMsg) value, dest); return;
        case 325: Write((Assets.Code.Model.Proto.Content.TutorialDuelEndMsg) value, dest); return;
        // WindowIntroductionMsg at 336 is the last Content key. Its top-level counterpart
        // WindowIntroduction is at 607, and MarkSeenWindowIntroductionReply and Request are at 484
        // and 485.
        case 326: Write((Assets.Code.Model.Proto.Content.TutorialDuelStartMsg) value, dest); return;
        // From 337 to the end the keys return to top-level Proto types, continuing the alphabet
        // from CreateClan where 121 left off.
        case 327: Write((Assets.Code.Model.Proto.Content.TutorialEnemyDataMsg) value, dest); return;
        case 328: Write((Assets.Code.Model.Proto.Content.TutorialEnemyFishMsg) value, dest); return;
        case 329: Write((Assets.Code.Model.Proto.Content.TutorialFishMsg) value, dest); return;
        case 330: Write((Assets.Code.Model.Proto.Content.TutorialMiniStepMsg) value, dest); return;
        case 331: Write((Assets.Code.Model.Proto.Content.TutorialMsg) value, dest); return;
        case 332: Write((Assets.Code.Model.Proto.Content.TutorialPlayerBuffMsg) value, dest); return;
        case 333: Write((Assets.Code.Model.Proto.Content.TutorialPlayerLureMsg) value, dest); return;
        case 334: Write((Assets.Code.Model.Proto.Content.TutorialStepMsg) value, dest); return;
        case 335: Write((Assets.Code.Model.Proto.Content.UI_DisableMsg) value, dest); return;
        case 336: Write((Assets.Code.Model.Proto.Content.WindowIntroductionMsg) value, dest); return;
        case 337: Write((Assets.Code.Model.Proto.CreateClanLureAskReply) value, dest); return;
        case 338: Write((Assets.Code.Model.Proto.CreateClanLureAskRequest) value, dest); return;
        case 339: Write((Assets.Code.Model.Proto.CreateClanReply) value, dest); return;
        case 340: Write((Assets.Code.Model.Proto.CreateClanReply.Status) value, dest); return;
        case 341: Write((Assets.Code.Model.Proto.CreateClanRequest) value, dest); return;
        case 342: Write((Assets.Code.Model.Proto.CurrentChampionshipInfo) value, dest); return;
        case 343: Write((Assets.Code.Model.Proto.CurrentStoryQuestInfo) value, dest); return;
        case 344: Write((Assets.Code.Model.Proto.DemoteLeaderReply) value, dest); return;
        case 345: Write((Assets.Code.Model.Proto.DemoteLeaderReply.Status) value, dest); return;
        case 346: Write((Assets.Code.Model.Proto.DemoteLeaderRequest) value, dest); return;
        case 347: Write((Assets.Code.Model.Proto.DetailedClanInfo) value, dest); return;
        case 348: Write((Assets.Code.Model.Proto.DetailedClanInfoReply) value, dest); return;
        case 349: Write((Assets.Code.Model.Proto.DetailedClanInfoRequest) value, dest); return;
        case 350: Write((Assets.Code.Model.Proto.DeviceInfo) value, dest); return;
        case 351: Write((Assets.Code.Model.Proto.DonateRequestInfo) value, dest); return;
        // Ignoring case, DuelSelectFishInfo (362), DuelsInfo (363) and DuelStartMessage (364) are
        // in order: "Se" precedes "si", and "si" precedes "st".
        case 352: Write((Assets.Code.Model.Proto.DonateRequestInfo.Status) value, dest); return;
        case 353: Write((Assets.Code.Model.Proto.DonationGiverInfo) value, dest); return;
        case 354: Write((Assets.Code.Model.Proto.DuelBoosterInfo) value, dest); return;
        case 355: Write((Assets.Code.Model.Proto.DuelFinishedMessage) value, dest); return;
        case 356: Write((Assets.Code.Model.Proto.DuelFishScore) value, dest); return;
        case 357: Write((Assets.Code.Model.Proto.DuelOpponentCaughtFish) value, dest); return;
        case 358: Write((Assets.Code.Model.Proto.DuelRankingEntry) value, dest); return;
        case 359: Write((Assets.Code.Model.Proto.DuelRefreshReply) value, dest); return;
        case 360: Write((Assets.Code.Model.Proto.DuelRefreshRequest) value, dest); return;
        case 361: Write((Assets.Code.Model.Proto.DuelResult) value, dest); return;
        case 362: Write((Assets.Code.Model.Proto.DuelSelectFishInfo) value, dest); return;
        case 363: Write((Assets.Code.Model.Proto.DuelsInfo) value, dest); return;
        case 364: Write((Assets.Code.Model.Proto.DuelStartMessage) value, dest); return;
        case 365: Write((Assets.Code.Model.Proto.DuelStatusMessage) value, dest); return;
        case 366: Write((Assets.Code.Model.Proto.EditClanReply) value, dest); return;
        case 367: Write((Assets.Code.Model.Proto.EditClanReply.Status) value, dest); return;
        case 368: Write((Assets.Code.Model.Proto.EditClanRequest) value, dest); return;
        case 369: Write((Assets.Code.Model.Proto.EndOfDuelSeasonMessage) value, dest); return;
        case 370: Write((Assets.Code.Model.Proto.EnterToDuelReply) value, dest); return;
        case 371: Write((Assets.Code.Model.Proto.EnterToDuelRequest) value, dest); return;
        // EventInstanceId.Type at 382 is another nested Type. It follows EventInstanceId at 381
        // and accepts only the nested type.
        case 372: Write((Assets.Code.Model.Proto.EquipBuffReply) value, dest); return;
        case 373: Write((Assets.Code.Model.Proto.EquipBuffRequest) value, dest); return;
        case 374: Write((Assets.Code.Model.Proto.EquipGear) value, dest); return;
        case 375: Write((Assets.Code.Model.Proto.EquipLureReply) value, dest); return;
        case 376: Write((Assets.Code.Model.Proto.EquipLureRequest) value, dest); return;
        case 377: Write((Assets.Code.Model.Proto.Equipment) value, dest); return;
        case 378: Write((Assets.Code.Model.Proto.EventClanRankingEntry) value, dest); return;
        case 379: Write((Assets.Code.Model.Proto.EventClanRankings) value, dest); return;
        case 380: Write((Assets.Code.Model.Proto.EventGoalProgress) value, dest); return;
        case 381: Write((Assets.Code.Model.Proto.EventInstanceId) value, dest); return;
        case 382: Write((Assets.Code.Model.Proto.EventInstanceId.Type) value, dest); return;
        case 383: Write((Assets.Code.Model.Proto.EventProgressMessage) value, dest); return;
        case 384: Write((Assets.Code.Model.Proto.EventRankingEntry) value, dest); return;
        case 385: Write((Assets.Code.Model.Proto.EventRankRewardRange) value, dest); return;
        // Nested types also occur under requests, not only replies.
        // FinishFishingRequest.FishingResult takes 396, right after its enclosing request at 395.
        case 386: Write((Assets.Code.Model.Proto.EventsInfo) value, dest); return;
        case 387: Write((Assets.Code.Model.Proto.EventTargetProgress) value, dest); return;
        case 388: Write((Assets.Code.Model.Proto.EventTargetsGroupProgress) value, dest); return;
        case 389: Write((Assets.Code.Model.Proto.EventThresholdAchieved) value, dest); return;
        case 390: Write((Assets.Code.Model.Proto.ExitDuelReply) value, dest); return;
        case 391: Write((Assets.Code.Model.Proto.ExitDuelRequest) value, dest); return;
        case 392: Write((Assets.Code.Model.Proto.FacebookStoreProductInfo) value, dest); return;
        case 393: Write((Assets.Code.Model.Proto.FailureFinishFishingInfo) value, dest); return;
        case 394: Write((Assets.Code.Model.Proto.FinishFishingReply) value, dest); return;
        case 395: Write((Assets.Code.Model.Proto.FinishFishingRequest) value, dest); return;
        case 396: Write((Assets.Code.Model.Proto.FinishFishingRequest.FishingResult) value, dest); return;
        case 397: Write((Assets.Code.Model.Proto.FishAggression) value, dest); return;
        case 398: Write((Assets.Code.Model.Proto.FishCollection) value, dest); return;
        case 399: Write((Assets.Code.Model.Proto.FishCollection.Status) value, dest); return;
        case 400: Write((Assets.Code.Model.Proto.Fishery) value, dest); return;
        case 401: Write((Assets.Code.Model.Proto.FishInCollection) value, dest); return;
        case 402: Write((Assets.Code.Model.Proto.FishingCap) value, dest); return;
        case 403: Write((Assets.Code.Model.Proto.FishingDetails) value, dest); return;
        case 404: Write((Assets.Code.Model.Proto.FishInstance) value, dest); return;
        case 405: Write((Assets.Code.Model.Proto.FishToChooseInfo) value, dest); return;
        case 406: Write((Assets.Code.Model.Proto.ForceFinishStoryQuest) value, dest); return;
        case 407: Write((Assets.Code.Model.Proto.ForceHproxyToken) value, dest); return;
        case 408: Write((Assets.Code.Model.Proto.FreeReward) value, dest); return;
        case 409: Write((Assets.Code.Model.Proto.GameCenterIdResolveRequest) value, dest); return;
        case 410: Write((Assets.Code.Model.Proto.GameModelReply) value, dest); return;
        case 411: Write((Assets.Code.Model.Proto.GameModelRequest) value, dest); return;
        case 412: Write((Assets.Code.Model.Proto.GameObject) value, dest); return;
        case 413: Write((Assets.Code.Model.Proto.Gear) value, dest); return;
        case 414: Write((Assets.Code.Model.Proto.GearSimpleInfo) value, dest); return;
        case 415: Write((Assets.Code.Model.Proto.GearsInfo) value, dest); return;
        // GetDuelRankingRequest.Mode at 426 is nested in a request. It sits between that request
        // at 425 and GetEventRankingReply at 427.
        case 416: Write((Assets.Code.Model.Proto.GetClanApplicationsReply) value, dest); return;
        case 417: Write((Assets.Code.Model.Proto.GetClanApplicationsReply.Status) value, dest); return;
        // The type here is spelled GetEventRankingRequrest, and the cast needs exactly that type.
        // It sorts before GetEventReply at 429 because "Ra" precedes "Re".
        case 418: Write((Assets.Code.Model.Proto.GetClanApplicationsRequest) value, dest); return;
        case 419: Write((Assets.Code.Model.Proto.GetClanRankingReply) value, dest); return;
        case 420: Write((Assets.Code.Model.Proto.GetClanRankingRequest) value, dest); return;
        case 421: Write((Assets.Code.Model.Proto.GetClanWallRequest) value, dest); return;
        case 422: Write((Assets.Code.Model.Proto.GetDuelFriendsRankingReply) value, dest); return;
        case 423: Write((Assets.Code.Model.Proto.GetDuelFriendsRankingRequest) value, dest); return;
        case 424: Write((Assets.Code.Model.Proto.GetDuelRankingReply) value, dest); return;
        case 425: Write((Assets.Code.Model.Proto.GetDuelRankingRequest) value, dest); return;
        case 426: Write((Assets.Code.Model.Proto.GetDuelRankingRequest.Mode) value, dest); return;
        case 427: Write((Assets.Code.Model.Proto.GetEventRankingReply) value, dest); return;
        case 428: Write((Assets.Code.Model.Proto.GetEventRankingRequrest) value, dest); return;
        case 429: Write((Assets.Code.Model.Proto.GetEventReply) value, dest); return;
        case 430: Write((Assets.Code.Model.Proto.GetEventsRequest) value, dest); return;
        case 431: Write((Assets.Code.Model.Proto.GetInitClanListForPlayerReply) value, dest); return;
        // Worked trace: key 442 with a Hello value casts to Hello, calls Write for Hello with the
        // caller's dest and returns. The same value sent with 443 goes to the HelloReply cast
        // instead.
        case 432: Write((Assets.Code.Model.Proto.GetInitClanListForPlayerRequest) value, dest); return;
        case 433: Write((Assets.Code.Model.Proto.GetMyClanInfoReply) value, dest); return;
        case 434: Write((Assets.Code.Model.Proto.GetMyClanInfoRequest) value, dest); return;
        case 435: Write((Assets.Code.Model.Proto.GiftCodeClaimReply) value, dest); return;
        case 436: Write((Assets.Code.Model.Proto.GiftCodeClaimRequest) value, dest); return;
        case 437: Write((Assets.Code.Model.Proto.GivenGuaranteedShortEventReward) value, dest); return;
        case 438: Write((Assets.Code.Model.Proto.GivenRankingShortEventReward) value, dest); return;
        case 439: Write((Assets.Code.Model.Proto.GivenRewardMessage) value, dest); return;
        case 440: Write((Assets.Code.Model.Proto.GivenShortEventReward) value, dest); return;
        case 441: Write((Assets.Code.Model.Proto.GooglePlayServicesIdResolveRequest) value, dest); return;
        case 442: Write((Assets.Code.Model.Proto.Hello) value, dest); return;
        case 443: Write((Assets.Code.Model.Proto.HelloReply) value, dest); return;
        case 444: Write((Assets.Code.Model.Proto.InAppPurchaseCompletedMessage) value, dest); return;
        case 445: Write((Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result) value, dest); return;
        // ItemReward.Type at 456 is nested and follows ItemReward at 455. ResourceReward at 531
        // and RandomLuresReward at 521 are unrelated keys.
        case 446: Write((Assets.Code.Model.Proto.InAppPurchaseInitReply) value, dest); return;
        case 447: Write((Assets.Code.Model.Proto.InAppPurchaseInitRequest) value, dest); return;
        case 448: Write((Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptReply) value, dest); return;
        case 449: Write((Assets.Code.Model.Proto.InAppPurchaseVerifyReceiptRequest) value, dest); return;
        case 450: Write((Assets.Code.Model.Proto.InboxOpenedReply) value, dest); return;
        case 451: Write((Assets.Code.Model.Proto.InboxOpenedRequest) value, dest); return;
        case 452: Write((Assets.Code.Model.Proto.InDuelInfo) value, dest); return;
        case 453: Write((Assets.Code.Model.Proto.InstantLooseReply) value, dest); return;
        case 454: Write((Assets.Code.Model.Proto.InstantLooseRequest) value, dest); return;
        case 455: Write((Assets.Code.Model.Proto.ItemReward) value, dest); return;
        case 456: Write((Assets.Code.Model.Proto.ItemReward.Type) value, dest); return;
        case 457: Write((Assets.Code.Model.Proto.JoinClanReply) value, dest); return;
        case 458: Write((Assets.Code.Model.Proto.JoinClanReply.Status) value, dest); return;
        case 459: Write((Assets.Code.Model.Proto.JoinClanRequest) value, dest); return;
        case 460: Write((Assets.Code.Model.Proto.KickClanMemberReply) value, dest); return;
        case 461: Write((Assets.Code.Model.Proto.KickClanMemberReply.Status) value, dest); return;
        case 462: Write((Assets.Code.Model.Proto.KickClanMemberRequest) value, dest); return;
        case 463: Write((Assets.Code.Model.Proto.KickedOutFromClanMessage) value, dest); return;
        // LockType at 474 comes after Lockit, LockitReply and LockitRequest at 471 to 473 because
        // "i" precedes "t" when case is ignored.
        case 464: Write((Assets.Code.Model.Proto.LeaveClanReply) value, dest); return;
        case 465: Write((Assets.Code.Model.Proto.LeaveClanReply.Status) value, dest); return;
        case 466: Write((Assets.Code.Model.Proto.LeaveClanRequest) value, dest); return;
        case 467: Write((Assets.Code.Model.Proto.LevelUpMessage) value, dest); return;
        case 468: Write((Assets.Code.Model.Proto.LinkedAccountInfoReply) value, dest); return;
        case 469: Write((Assets.Code.Model.Proto.Lock) value, dest); return;
        case 470: Write((Assets.Code.Model.Proto.LockedFeatureType) value, dest); return;
        case 471: Write((Assets.Code.Model.Proto.Lockit) value, dest); return;
        case 472: Write((Assets.Code.Model.Proto.LockitReply) value, dest); return;
        case 473: Write((Assets.Code.Model.Proto.LockitRequest) value, dest); return;
        case 474: Write((Assets.Code.Model.Proto.LockType) value, dest); return;
        case 475: Write((Assets.Code.Model.Proto.LoginReply) value, dest); return;
        case 476: Write((Assets.Code.Model.Proto.LoginRequest) value, dest); return;
        case 477: Write((Assets.Code.Model.Proto.Lure) value, dest); return;
        case 478: Write((Assets.Code.Model.Proto.LureFromBooster) value, dest); return;
        case 479: Write((Assets.Code.Model.Proto.MapField) value, dest); return;
        case 480: Write((Assets.Code.Model.Proto.MarkClanWallMessageSeenReply) value, dest); return;
        case 481: Write((Assets.Code.Model.Proto.MarkClanWallMessageSeenRequest) value, dest); return;
        case 482: Write((Assets.Code.Model.Proto.MarkLureAsSeenReply) value, dest); return;
        case 483: Write((Assets.Code.Model.Proto.MarkLureAsSeenRequest) value, dest); return;
        case 484: Write((Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply) value, dest); return;
        case 485: Write((Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest) value, dest); return;
        // OfferedBundle.Type takes 496. PurchaseOfferedBundle and its reply sort under P at 515
        // and 516.
        case 486: Write((Assets.Code.Model.Proto.MultiMessageReply) value, dest); return;
        case 487: Write((Assets.Code.Model.Proto.MultiMessageRequest) value, dest); return;
        case 488: Write((Assets.Code.Model.Proto.MyProfileReply) value, dest); return;
        case 489: Write((Assets.Code.Model.Proto.MyProfileRequest) value, dest); return;
        case 490: Write((Assets.Code.Model.Proto.NameChangePossibilityUpdate) value, dest); return;
        case 491: Write((Assets.Code.Model.Proto.NameChangeReply) value, dest); return;
        case 492: Write((Assets.Code.Model.Proto.NameChangeRequest) value, dest); return;
        case 493: Write((Assets.Code.Model.Proto.NeedRodoClaimMessage) value, dest); return;
        case 494: Write((Assets.Code.Model.Proto.NewContentNotificationMessage) value, dest); return;
        case 495: Write((Assets.Code.Model.Proto.OfferedBundle) value, dest); return;
        case 496: Write((Assets.Code.Model.Proto.OfferedBundle.Type) value, dest); return;
        case 497: Write((Assets.Code.Model.Proto.OneSignalIdSubmit) value, dest); return;
        case 498: Write((Assets.Code.Model.Proto.OneSignalIdSubmitReply) value, dest); return;
        case 499: Write((Assets.Code.Model.Proto.OpenClanChestReply) value, dest); return;
        case 500: Write((Assets.Code.Model.Proto.OpenClanChestReply.Status) value, dest); return;
        case 501: Write((Assets.Code.Model.Proto.OpenClanChestRequest) value, dest); return;
        case 502: Write((Assets.Code.Model.Proto.OpeningTimedBoosterInfo) value, dest); return;
        case 503: Write((Assets.Code.Model.Proto.OperatingSystemType) value, dest); return;
        case 504: Write((Assets.Code.Model.Proto.OpponentFoundMessage) value, dest); return;
        case 505: Write((Assets.Code.Model.Proto.ParametrizedTranslation) value, dest); return;
        case 506: Write((Assets.Code.Model.Proto.ParametrizedTranslationParameter) value, dest); return;
        case 507: Write((Assets.Code.Model.Proto.PerkEffect) value, dest); return;
        case 508: Write((Assets.Code.Model.Proto.PerkInSlot) value, dest); return;
        // Quest.Type at 519 follows Quest at 518. QuestCompletedMessage at 520 comes after both,
        // since the nested name's "." sorts before "C".
        case 509: Write((Assets.Code.Model.Proto.PerkSlot) value, dest); return;
        case 510: Write((Assets.Code.Model.Proto.PlayerGeneralInfo) value, dest); return;
        case 511: Write((Assets.Code.Model.Proto.PlayerInfo) value, dest); return;
        case 512: Write((Assets.Code.Model.Proto.PlayerProfileReply) value, dest); return;
        case 513: Write((Assets.Code.Model.Proto.PlayerProfileRequest) value, dest); return;
        case 514: Write((Assets.Code.Model.Proto.Price) value, dest); return;
        case 515: Write((Assets.Code.Model.Proto.PurchaseOfferedBundle) value, dest); return;
        case 516: Write((Assets.Code.Model.Proto.PurchaseOfferedBundleReply) value, dest); return;
        case 517: Write((Assets.Code.Model.Proto.PurchaseWaitingForClaimReply) value, dest); return;
        case 518: Write((Assets.Code.Model.Proto.Quest) value, dest); return;
        case 519: Write((Assets.Code.Model.Proto.Quest.Type) value, dest); return;
        case 520: Write((Assets.Code.Model.Proto.QuestCompletedMessage) value, dest); return;
        case 521: Write((Assets.Code.Model.Proto.RandomLuresReward) value, dest); return;
        case 522: Write((Assets.Code.Model.Proto.RateUsMessage) value, dest); return;
        case 523: Write((Assets.Code.Model.Proto.RateUsReply) value, dest); return;
        case 524: Write((Assets.Code.Model.Proto.RateUsRequest) value, dest); return;
        case 525: Write((Assets.Code.Model.Proto.RefreshReply) value, dest); return;
        // RewardedAdPlacementCheckRequest.PlacementStatus at 536 and
        // RewardedAdShowResultRequest.AdShowResult at 541 are both nested in requests. Each takes
        // the key right after its enclosing request.
        case 526: Write((Assets.Code.Model.Proto.RefreshRequest) value, dest); return;
        case 527: Write((Assets.Code.Model.Proto.RemovedFromQueueMessage) value, dest); return;
        case 528: Write((Assets.Code.Model.Proto.ReportLoadingTimeReply) value, dest); return;
        case 529: Write((Assets.Code.Model.Proto.ReportLoadingTimeRequest) value, dest); return;
        case 530: Write((Assets.Code.Model.Proto.Resource) value, dest); return;
        case 531: Write((Assets.Code.Model.Proto.ResourceReward) value, dest); return;
        case 532: Write((Assets.Code.Model.Proto.ResourceType) value, dest); return;
        case 533: Write((Assets.Code.Model.Proto.RestartFishingRequest) value, dest); return;
        case 534: Write((Assets.Code.Model.Proto.RewardedAdPlacementCheckReply) value, dest); return;
        case 535: Write((Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest) value, dest); return;
        case 536: Write((Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus) value, dest); return;
        case 537: Write((Assets.Code.Model.Proto.RewardedAdShowAttemptReply) value, dest); return;
        case 538: Write((Assets.Code.Model.Proto.RewardedAdShowAttemptRequest) value, dest); return;
        case 539: Write((Assets.Code.Model.Proto.RewardedAdShowResultReply) value, dest); return;
        case 540: Write((Assets.Code.Model.Proto.RewardedAdShowResultRequest) value, dest); return;
        case 541: Write((Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult) value, dest); return;
        case 542: Write((Assets.Code.Model.Proto.SearchForClanReply) value, dest); return;
        case 543: Write((Assets.Code.Model.Proto.SearchForClanRequest) value, dest); return;
        case 544: Write((Assets.Code.Model.Proto.SelectDuelFishMessage) value, dest); return;
        case 545: Write((Assets.Code.Model.Proto.SelectDuelFishReply) value, dest); return;
        case 546: Write((Assets.Code.Model.Proto.SelectDuelFishRequest) value, dest); return;
        case 547: Write((Assets.Code.Model.Proto.SellLureReply) value, dest); return;
        case 548: Write((Assets.Code.Model.Proto.SellLureRequest) value, dest); return;
        case 549: Write((Assets.Code.Model.Proto.SendClanChatReply) value, dest); return;
        case 550: Write((Assets.Code.Model.Proto.SendClanChatRequest) value, dest); return;
        case 551: Write((Assets.Code.Model.Proto.SendClanDonationReply) value, dest); return;
        case 552: Write((Assets.Code.Model.Proto.SendClanDonationRequest) value, dest); return;
        case 553: Write((Assets.Code.Model.Proto.SendDuelChatReply) value, dest); return;
        case 554: Write((Assets.Code.Model.Proto.SendDuelChatRequest) value, dest); return;
        case 555: Write((Assets.Code.Model.Proto.SerializedMessage) value, dest); return;
        // ShopEnterRequest nests two types, so it takes three consecutive keys: the request at
        // 564, EnterSource at 565 and Resource at 566.
        case 556: Write((Assets.Code.Model.Proto.ServerError) value, dest); return;
        case 557: Write((Assets.Code.Model.Proto.ServerShutdownReply) value, dest); return;
        case 558: Write((Assets.Code.Model.Proto.SessionSupersededReply) value, dest); return;
        case 559: Write((Assets.Code.Model.Proto.SetDifficultyReply) value, dest); return;
        case 560: Write((Assets.Code.Model.Proto.SetDifficultyRequest) value, dest); return;
        case 561: Write((Assets.Code.Model.Proto.SetInstantFishing) value, dest); return;
        case 562: Write((Assets.Code.Model.Proto.ShopAdditionalItemsGroupMessage) value, dest); return;
        case 563: Write((Assets.Code.Model.Proto.ShopAdditionalItemsMessage) value, dest); return;
        // SingleEventInfo.Status at 574 is the last Status key. It follows SingleEventInfo at 573
        // and precedes SingleLock at 575.
        case 564: Write((Assets.Code.Model.Proto.ShopEnterRequest) value, dest); return;
        case 565: Write((Assets.Code.Model.Proto.ShopEnterRequest.EnterSource) value, dest); return;
        case 566: Write((Assets.Code.Model.Proto.ShopEnterRequest.Resource) value, dest); return;
        case 567: Write((Assets.Code.Model.Proto.ShopItem) value, dest); return;
        case 568: Write((Assets.Code.Model.Proto.ShortEventRewardsMessage) value, dest); return;
        case 569: Write((Assets.Code.Model.Proto.ShowPlayerChangesMessage) value, dest); return;
        // StartFishingReply also nests two types: ErrorType at 580 and TutorialType at 581, after
        // the reply itself at 579.
        case 570: Write((Assets.Code.Model.Proto.ShuffledPerk) value, dest); return;
        case 571: Write((Assets.Code.Model.Proto.ShuffleGearPerkReply) value, dest); return;
        case 572: Write((Assets.Code.Model.Proto.ShuffleGearPerkRequest) value, dest); return;
        case 573: Write((Assets.Code.Model.Proto.SingleEventInfo) value, dest); return;
        case 574: Write((Assets.Code.Model.Proto.SingleEventInfo.Status) value, dest); return;
        case 575: Write((Assets.Code.Model.Proto.SingleLock) value, dest); return;
        case 576: Write((Assets.Code.Model.Proto.SinglePrice) value, dest); return;
        case 577: Write((Assets.Code.Model.Proto.SkipTutorialReply) value, dest); return;
        // SuccessFinishFishingInfo.Badge at 588 is the last nested type in the table. It follows
        // its enclosing type at 587.
        case 578: Write((Assets.Code.Model.Proto.SkipTutorialRequest) value, dest); return;
        case 579: Write((Assets.Code.Model.Proto.StartFishingReply) value, dest); return;
        case 580: Write((Assets.Code.Model.Proto.StartFishingReply.ErrorType) value, dest); return;
        case 581: Write((Assets.Code.Model.Proto.StartFishingReply.TutorialType) value, dest); return;
        case 582: Write((Assets.Code.Model.Proto.StartFishingRequest) value, dest); return;
        case 583: Write((Assets.Code.Model.Proto.StartOpenTimedBoosterReply) value, dest); return;
        // The top-level Tutorial types at 594 to 598 are separate from the Content tutorial
        // records at 319 to 334, even where names nearly match.
        case 584: Write((Assets.Code.Model.Proto.StartOpenTimedBoosterRequest) value, dest); return;
        case 585: Write((Assets.Code.Model.Proto.Store) value, dest); return;
        case 586: Write((Assets.Code.Model.Proto.StoryQuestInfo) value, dest); return;
        case 587: Write((Assets.Code.Model.Proto.SuccessFinishFishingInfo) value, dest); return;
        case 588: Write((Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge) value, dest); return;
        case 589: Write((Assets.Code.Model.Proto.TimedBooster) value, dest); return;
        case 590: Write((Assets.Code.Model.Proto.TimedBoosterInfo) value, dest); return;
        case 591: Write((Assets.Code.Model.Proto.TimedBoosterInstantOpenPrice) value, dest); return;
        case 592: Write((Assets.Code.Model.Proto.TimedBoosterReward) value, dest); return;
        case 593: Write((Assets.Code.Model.Proto.TimeLimitedLureInfo) value, dest); return;
        case 594: Write((Assets.Code.Model.Proto.Tutorial) value, dest); return;
        case 595: Write((Assets.Code.Model.Proto.TutorialChampionshipRankingRequest) value, dest); return;
        case 596: Write((Assets.Code.Model.Proto.TutorialDuelChooseFishMessage) value, dest); return;
        // WindowIntroduction at 607 is separate from Content.WindowIntroductionMsg at 336.
        case 597: Write((Assets.Code.Model.Proto.TutorialDuelOpponentInfo) value, dest); return;
        case 598: Write((Assets.Code.Model.Proto.TutorialDuelStartMessage) value, dest); return;
        case 599: Write((Assets.Code.Model.Proto.UnequipBuffReply) value, dest); return;
        case 600: Write((Assets.Code.Model.Proto.UnequipBuffRequest) value, dest); return;
        // WorldFishRecord at 611 sorts after the WorldFishRanking types at 608 to 610 because "Ra"
        // precedes "Re". Its entry, reply and request follow at 612 to 614.
        case 601: Write((Assets.Code.Model.Proto.UnlockedFeatureMessage) value, dest); return;
        case 602: Write((Assets.Code.Model.Proto.UnlockedFisheryMessage) value, dest); return;
        case 603: Write((Assets.Code.Model.Proto.UpgradeGearToPremiumReply) value, dest); return;
        // 614 is the highest key. Any larger key, like any negative one, finds no label and
        // returns without writing.
        case 604: Write((Assets.Code.Model.Proto.UpgradeGearToPremiumRequest) value, dest); return;
        case 605: Write((Assets.Code.Model.Proto.UpgradeLureReply) value, dest); return;
        case 606: Write((Assets.Code.Model.Proto.UpgradeLureRequest) value, dest); return;
        case 607: Write((Assets.Code.Model.Proto.WindowIntroduction) value, dest); return;
        case 608: Write((Assets.Code.Model.Proto.WorldFishRankingEntry) value, dest); return;
        case 609: Write((Assets.Code.Model.Proto.WorldFishRankingReply) value, dest); return;
        case 610: Write((Assets.Code.Model.Proto.WorldFishRankingRequest) value, dest); return;
        case 611: Write((Assets.Code.Model.Proto.WorldFishRecord) value, dest); return;
        case 612: Write((Assets.Code.Model.Proto.WorldFishRecordEntry) value, dest); return;
        case 613: Write((Assets.Code.Model.Proto.WorldFishRecordReply) value, dest); return;
        case 614: Write((Assets.Code.Model.Proto.WorldFishRecordRequest) value, dest); return;
      }
    }
  } // class ProtoSerializer
