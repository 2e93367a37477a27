/*
 * Each static method turns one boxed enumeration value into a call to the matching typed Read
 * overload, passing the same ProtoReader along. When value is non-null it is unboxed to the exact
 * enum type; when it is null, that type's default, the zero value, is passed instead. The methods
 * keep no state and do not depend on one another, so they can be called in any order. All of them
 * share the shape (object, ProtoReader) returning object, so a caller can treat every enum field
 * alike without knowing its type. Every read of the reader happens inside Read, never in these
 * methods.
 */
using System;
using ProtoBuf;
using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// The unboxing cast and the default expression give Read's first argument a static type of
    /// this enum, and C# picks the Read overload from that static type. Passing value as object
    /// instead would bind to a different overload or fail to compile.
    /// </summary>
    internal static object _4(object value, ProtoBuf.ProtoReader reader)
    {
        // A boxed zero, such as (ActivationElementCollectionInfo.Type)0, is not null and takes
        // this branch. Read still gets the same input as the null branch would pass.
        if (value != null)
        {
            // Unboxing needs a box of this enum or of its underlying integer type. A box of any
            // other type throws InvalidCastException before Read runs.
            return Read((Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type)value, reader);
        }
        // A null value becomes (ActivationElementCollectionInfo.Type)0, even if no named member of
        // the enum equals zero.
        return Read(default(Assets.Code.Model.Proto.ActivationElementCollectionInfo.Type), reader);
    }
    /// <summary>
    /// The same pattern applies to AfterLoginDuelStatusMessage.Status: the cast branch for a
    /// supplied box, and the zero value for null.
    /// </summary>
    internal static object _15(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.AfterLoginDuelStatusMessage.Status), reader);
    }
    /// <summary>
    /// ApplyToClanReply.Status is a nested type distinct from the other Status enums here. Each one
    /// binds to its own Read overload even though the names match.
    /// </summary>
    internal static object _18(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ApplyToClanReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ApplyToClanReply.Status), reader);
    }
    /// <summary>
    /// For null, ChallengeStatusReply.State starts at (State)0.
    /// </summary>
    internal static object _42(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ChallengeStatusReply.State)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ChallengeStatusReply.State), reader);
    }
    /// <summary>
    /// ChangeClanMemberRoleReply.Status gets its own overload call, even though it shares a name
    /// with the other reply Status enums.
    /// </summary>
    internal static object _53(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ChangeClanMemberRoleReply.Status), reader);
    }
    internal static object _85(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ClanAnnouncement.Type)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ClanAnnouncement.Type), reader);
    }
    /// <summary>
    /// ClanChestStatus is a top-level enum, not nested, so the cast names it directly under the
    /// Proto namespace.
    /// </summary>
    internal static object _91(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ClanChestStatus)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ClanChestStatus), reader);
    }
    internal static object _101(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ClanMembersAchievements.Type)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ClanMembersAchievements.Type), reader);
    }
    /// <summary>
    /// For null, ClanRole starts from (ClanRole)0, whatever member that value maps to.
    /// </summary>
    internal static object _104(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ClanRole)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ClanRole), reader);
    }
    internal static object _105(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ClanType)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ClanType), reader);
    }
    internal static object _120(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ConsiderApplicationReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ConsiderApplicationReply.Status), reader);
    }
    /// <summary>
    /// The enums under the Content namespace follow the same null and non-null split as the message
    /// enums.
    /// </summary>
    internal static object _140(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.BuffTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.BuffTypeEnumProto), reader);
    }
    /// <summary>
    /// GearPerkConditionTypeEnumProto and GearPerkEffectTypeEnumProto are separate types. Swapping
    /// the cast between _209 and _211 would call the wrong overload.
    /// </summary>
    internal static object _209(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.GearPerkConditionTypeEnumProto), reader);
    }
    internal static object _211(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.GearPerkEffectTypeEnumProto), reader);
    }
    /// <summary>
    /// Content.LockTypeEnumProto is a different type from the top-level LockType read by _474. A
    /// box of one cannot be unboxed as the other unless both share an underlying integer type, in
    /// which case the CLR allows it.
    /// </summary>
    internal static object _231(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.LockTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.LockTypeEnumProto), reader);
    }
    internal static object _246(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.OfferPackTriggerEnumProto), reader);
    }
    internal static object _252(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.PackElementTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.PackElementTypeEnumProto), reader);
    }
    internal static object _260(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.PurchasePackTypeEnumProto), reader);
    }
    /// <summary>
    /// For null, QualityLevelEnumProto starts from (QualityLevelEnumProto)0.
    /// </summary>
    internal static object _262(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.QualityLevelEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.QualityLevelEnumProto), reader);
    }
    /// <summary>
    /// QuestConditionTypeEnumProto and QuestGoalTypeEnumProto in _265 and _266 are independent
    /// types, each with its own Read.
    /// </summary>
    internal static object _265(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto), reader);
    }
    internal static object _266(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.QuestGoalTypeEnumProto), reader);
    }
    internal static object _268(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.RarityEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.RarityEnumProto), reader);
    }
    /// <summary>
    /// Content.ResourceTypeEnumProto is distinct from the top-level ResourceType read by _532. The
    /// two methods are not interchangeable.
    /// </summary>
    internal static object _270(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.ResourceTypeEnumProto), reader);
    }
    internal static object _273(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.RewardedAdTypeEnumProto), reader);
    }
    internal static object _284(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.ShopItemTypeEnumProto), reader);
    }
    /// <summary>
    /// Content.StoreEnumProto is distinct from the top-level Store read by _585.
    /// </summary>
    internal static object _310(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Content.StoreEnumProto)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Content.StoreEnumProto), reader);
    }
    internal static object _340(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.CreateClanReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.CreateClanReply.Status), reader);
    }
    internal static object _345(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.DemoteLeaderReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.DemoteLeaderReply.Status), reader);
    }
    internal static object _352(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.DonateRequestInfo.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.DonateRequestInfo.Status), reader);
    }
    /// <summary>
    /// DuelResult is a top-level enum. For a null value the read starts from (DuelResult)0.
    /// </summary>
    internal static object _361(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.DuelResult)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.DuelResult), reader);
    }
    internal static object _367(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.EditClanReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.EditClanReply.Status), reader);
    }
    /// <summary>
    /// For null, EventInstanceId.Type starts at its zero value.
    /// </summary>
    internal static object _382(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.EventInstanceId.Type)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.EventInstanceId.Type), reader);
    }
    /// <summary>
    /// FinishFishingRequest.FishingResult is nested inside a request message type. It is handled
    /// exactly like the reply enums.
    /// </summary>
    internal static object _396(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.FinishFishingRequest.FishingResult)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult), reader);
    }
    internal static object _399(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.FishCollection.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.FishCollection.Status), reader);
    }
    internal static object _417(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.GetClanApplicationsReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.GetClanApplicationsReply.Status), reader);
    }
    /// <summary>
    /// GetDuelRankingRequest.Mode starts from (Mode)0 when no value is supplied.
    /// </summary>
    internal static object _426(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.GetDuelRankingRequest.Mode)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.GetDuelRankingRequest.Mode), reader);
    }
    internal static object _445(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.InAppPurchaseCompletedMessage.Result), reader);
    }
    /// <summary>
    /// ItemReward.Type is one of several nested enums named Type. Only the fully qualified cast
    /// tells them apart for overload resolution.
    /// </summary>
    internal static object _456(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ItemReward.Type)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ItemReward.Type), reader);
    }
    internal static object _458(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.JoinClanReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.JoinClanReply.Status), reader);
    }
    internal static object _461(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.KickClanMemberReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.KickClanMemberReply.Status), reader);
    }
    internal static object _465(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.LeaveClanReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.LeaveClanReply.Status), reader);
    }
    internal static object _470(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.LockedFeatureType)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.LockedFeatureType), reader);
    }
    /// <summary>
    /// The top-level LockType pairs with a distinct Read overload from the
    /// Content.LockTypeEnumProto overload used by _231.
    /// </summary>
    internal static object _474(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.LockType)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.LockType), reader);
    }
    internal static object _496(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.OfferedBundle.Type)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.OfferedBundle.Type), reader);
    }
    internal static object _500(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.OpenClanChestReply.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.OpenClanChestReply.Status), reader);
    }
    /// <summary>
    /// When value is null, OperatingSystemType starts at (OperatingSystemType)0.
    /// </summary>
    internal static object _503(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.OperatingSystemType)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.OperatingSystemType), reader);
    }
    internal static object _519(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Quest.Type)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Quest.Type), reader);
    }
    /// <summary>
    /// The top-level ResourceType is kept separate from ShopEnterRequest.Resource in _566 and from
    /// Content.ResourceTypeEnumProto in _270.
    /// </summary>
    internal static object _532(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ResourceType)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ResourceType), reader);
    }
    /// <summary>
    /// RewardedAdPlacementCheckRequest.PlacementStatus starts from its zero value when value is
    /// null.
    /// </summary>
    internal static object _536(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.RewardedAdPlacementCheckRequest.PlacementStatus), reader);
    }
    internal static object _541(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.RewardedAdShowResultRequest.AdShowResult), reader);
    }
    /// <summary>
    /// ShopEnterRequest has two nested enums, EnterSource here and Resource in _566. Each method
    /// must cast to its own one or unboxing can throw.
    /// </summary>
    internal static object _565(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ShopEnterRequest.EnterSource)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ShopEnterRequest.EnterSource), reader);
    }
    /// <summary>
    /// This is the second ShopEnterRequest enum. It is the same pattern, with a different target
    /// type and Read overload.
    /// </summary>
    internal static object _566(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.ShopEnterRequest.Resource)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.ShopEnterRequest.Resource), reader);
    }
    internal static object _574(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.SingleEventInfo.Status)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.SingleEventInfo.Status), reader);
    }
    /// <summary>
    /// StartFishingReply also nests two enums, ErrorType here and TutorialType in _581, and each is
    /// read through its own overload.
    /// </summary>
    internal static object _580(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.StartFishingReply.ErrorType)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.StartFishingReply.ErrorType), reader);
    }
    /// <summary>
    /// A null TutorialType input starts at (TutorialType)0.
    /// </summary>
    internal static object _581(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.StartFishingReply.TutorialType)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.StartFishingReply.TutorialType), reader);
    }
    /// <summary>
    /// The top-level Store is distinct from Content.StoreEnumProto in _310, so a box of one fails
    /// the other's unboxing cast unless both share an underlying integer type.
    /// </summary>
    internal static object _585(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.Store)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.Store), reader);
    }
    /// <summary>
    /// For null, SuccessFinishFishingInfo.Badge starts at (Badge)0. A supplied box must be of Badge
    /// or its underlying integer type, or the cast throws.
    /// </summary>
    internal static object _588(object value, ProtoBuf.ProtoReader reader)
    {
        if (value != null)
        {
            return Read((Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge)value, reader);
        }
        return Read(default(Assets.Code.Model.Proto.SuccessFinishFishingInfo.Badge), reader);
    }
}
