/*
 * Converts reward parts, resource items, draft-lure items and the claim requests and replies for
 * achievements, duel boosters and fish collections to and from protobuf binary form, with one
 * hand-written Write and Read overload per message type. Each Write checks the exact runtime type,
 * then emits its fields in ascending field-number order, and ends by re-emitting any unknown
 * fields kept in the instance's extension data. Each Read loops over field headers until the
 * current message or sub-item ends. It creates the instance lazily on the first field, or merges
 * into the one it was given, and keeps unrecognised fields as extension data. Nested messages are
 * bracketed by StartSubItem and EndSubItem pairs, so a nested Read or Write only sees the bytes of
 * its own sub-message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Builds or fills a reward part from the reader. A non-null instance is merged into, so fields
    /// absent from the stream keep their old values. Scalar fields overwrite. The booster info
    /// sub-message merges into the existing object. Each repeated field reads a run of
    /// length-delimited elements. The loop ends when ReadFieldHeader returns 0, which happens at
    /// the end of the stream or of the enclosing sub-item.
    /// </summary>
    private static ClaimableRewardPart Read(ClaimableRewardPart instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            int field;
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        // Every case repeats this lazy creation because any field may arrive
                        // first. NoteObject registers the new object with the reader before
                        // anything nested is read into it.
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        instance.id = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        instance.isClaimed = source.ReadBoolean();
                        continue;
                    }
                case 3:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        // The current boosterInfo is passed in so the nested Read merges into it
                        // rather than always allocating a new object.
                        ClaimableRewardBoosterInfo token = instance.boosterInfo;
                        SubItemToken serToken = ProtoReader.StartSubItem(source);
                        // StartSubItem limits the reader to the sub-message's length prefix, so
                        // this nested Read stops at that boundary. EndSubItem then checks that the
                        // whole sub-message was consumed.
                        ClaimableRewardBoosterInfo tmp = Read(token, source);
                        ProtoReader.EndSubItem(serToken, source);
                        // A null result leaves the existing boosterInfo in place.
                        if (tmp != null) instance.boosterInfo = tmp;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        // Elements are added to tmp, which starts as the current lures list, or as
                        // a new list when that list is null.
                        var tmp = instance.lures;
                        if (tmp == null) tmp = instance.lures = new List<ClaimableRewardItem>();
                        // The field number is saved so the do/while keeps going only while the
                        // next header has the same number. A later header with this number
                        // re-enters this case and starts another run.
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken serToken = ProtoReader.StartSubItem(source);
                            // Passing default, which is null, makes the nested Read allocate a
                            // fresh item for every element instead of merging several elements
                            // into one object.
                            ClaimableRewardItem tmp2 = Read(default(ClaimableRewardItem), source);
                            ProtoReader.EndSubItem(serToken, source);
                            tmp.Add(tmp2);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 5:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        // Same run-reading pattern as lures, for the buffs field.
                        var tmp = instance.buffs;
                        if (tmp == null) tmp = instance.buffs = new List<ClaimableRewardItem>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken serToken = ProtoReader.StartSubItem(source);
                            ClaimableRewardItem tmp2 = Read(default(ClaimableRewardItem), source);
                            ProtoReader.EndSubItem(serToken, source);
                            tmp.Add(tmp2);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 6:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        // Resource elements use the resource-item Read, which maps the integer on
                        // the wire to the ResourceType enum.
                        var tmp = instance.resources;
                        if (tmp == null) tmp = instance.resources = new List<ClaimableRewardResourceItem>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken serToken = ProtoReader.StartSubItem(source);
                            ClaimableRewardResourceItem tmp2 = Read(default(ClaimableRewardResourceItem), source);
                            ProtoReader.EndSubItem(serToken, source);
                            tmp.Add(tmp2);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 7:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        var tmp = instance.gears;
                        if (tmp == null) tmp = instance.gears = new List<ClaimableRewardItem>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken serToken = ProtoReader.StartSubItem(source);
                            ClaimableRewardItem tmp2 = Read(default(ClaimableRewardItem), source);
                            ProtoReader.EndSubItem(serToken, source);
                            tmp.Add(tmp2);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 8:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        var tmp = instance.premiumGears;
                        if (tmp == null) tmp = instance.premiumGears = new List<ClaimableRewardItem>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken serToken = ProtoReader.StartSubItem(source);
                            ClaimableRewardItem tmp2 = Read(default(ClaimableRewardItem), source);
                            ProtoReader.EndSubItem(serToken, source);
                            tmp.Add(tmp2);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 9:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        var tmp = instance.timedBoosters;
                        if (tmp == null) tmp = instance.timedBoosters = new List<ClaimableRewardItem>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken serToken = ProtoReader.StartSubItem(source);
                            ClaimableRewardItem tmp2 = Read(default(ClaimableRewardItem), source);
                            ProtoReader.EndSubItem(serToken, source);
                            tmp.Add(tmp2);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 10:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        var tmp = instance.draftLures;
                        // Draft-lure elements are their own message type, each carrying a draft
                        // id, a list of lure strings and an amount.
                        if (tmp == null) tmp = instance.draftLures = new List<ClaimableRewardSingleDraftLures>();
                        field = source.FieldNumber;
                        do
                        {
                            SubItemToken serToken = ProtoReader.StartSubItem(source);
                            ClaimableRewardSingleDraftLures tmp2 = Read(default(ClaimableRewardSingleDraftLures), source);
                            ProtoReader.EndSubItem(serToken, source);
                            tmp.Add(tmp2);
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                default:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
                        // Field numbers outside 1 to 10 are stored as extension data rather than
                        // dropped, so writing the object again reproduces them.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // An empty message has no headers, so the loop never runs. This line still returns a
        // registered, default-valued instance rather than null.
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardPart(), source);
        return instance;
    }
    /// <summary>
    /// Emits a resource item as field 1, the enum as a varint, then field 2, the amount. Both are
    /// always written, even when the amount is 0.
    /// </summary>
    private static void Write(ClaimableRewardResourceItem instance, ProtoWriter dest)
    {
        // The field layout is fixed to this exact class, so a derived instance throws here rather
        // than being written with missing members.
        if (instance.GetType() != typeof(ClaimableRewardResourceItem)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimableRewardResourceItem), instance.GetType());
        var tmp = instance.type;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The enum is mapped to explicit wire numbers, not cast. For example, CREDITS writes
        // header 1, wire type varint, then the value 2.
        switch (tmp)
        {
            case ResourceType.COINS:
                {
                    ProtoWriter.WriteInt32((int)(0), dest);
                    break;
                }
            case ResourceType.COINS_3:
                {
                    ProtoWriter.WriteInt32((int)(1), dest);
                    break;
                }
            case ResourceType.CREDITS:
                {
                    ProtoWriter.WriteInt32((int)(2), dest);
                    break;
                }
            default:
                // The header for field 1 has already been written when an unmapped enum value
                // throws here.
                ProtoWriter.ThrowEnumException(dest, tmp);
                break;
        }
        var tmp2 = instance.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp2, dest);
        // Extension data captured by an earlier Read is appended after the known fields.
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a resource item, mapping the wire numbers 0, 1 and 2 back to COINS, COINS_3 and
    /// CREDITS. Any other number throws.
    /// </summary>
    private static ClaimableRewardResourceItem Read(ClaimableRewardResourceItem instance, ProtoReader source)
    {
        // tmp is declared outside the loop, so if field 1 appears twice the second value wins.
        ResourceType tmp = default(ResourceType);
        while (source.ReadFieldHeader() > 0)
        {
            int field;
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardResourceItem(), source);
                        // The raw number is kept in field so that the exception for an unknown
                        // value can report it.
                        switch (field = source.ReadInt32())
                        {
                            case 0:
                                tmp = ResourceType.COINS;
                                break;
                            case 1:
                                tmp = ResourceType.COINS_3;
                                break;
                            case 2:
                                tmp = ResourceType.CREDITS;
                                break;
                            default:
                                source.ThrowEnumException(typeof(ResourceType), field);
                                break;
                        }
                        tmp = (ResourceType)tmp;
                        instance.type = tmp;
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardResourceItem(), source);
                        instance.amount = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardResourceItem(), source);
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardResourceItem(), source);
        return instance;
    }
    /// <summary>
    /// Writes a draft-lure entry in order: field 1 draftId, field 2 once per lure string, then
    /// field 3 amount. For draftId 5, lures ["a","b"] and amount 3, this gives a varint 5, two
    /// separate length-delimited strings each with its own header, then a varint 3.
    /// </summary>
    private static void Write(ClaimableRewardSingleDraftLures instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ClaimableRewardSingleDraftLures)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimableRewardSingleDraftLures), instance.GetType());
        var tmp = instance.draftId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp, dest);
        List<string> tmp2 = instance.lures;
        // A null lure list writes no field-2 entries at all. On the wire this looks the same as an
        // empty list.
        if (tmp2 != null)
            foreach (string s in tmp2)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }
        var tmp3 = instance.amount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(tmp3, dest);
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads a draft-lure entry. Consecutive field-2 strings are taken in one do/while run.
    /// </summary>
    private static ClaimableRewardSingleDraftLures Read(ClaimableRewardSingleDraftLures instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            int field;
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardSingleDraftLures(), source);
                        instance.draftId = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardSingleDraftLures(), source);
                        var tmp = instance.lures;
                        if (tmp == null) tmp = instance.lures = new List<string>();
                        field = source.FieldNumber;
                        do
                        {
                            // Each string in the run is read with its own length prefix.
                            tmp.Add(source.ReadString());
                        } while (source.TryReadFieldHeader(field));
                        continue;
                    }
                case 3:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardSingleDraftLures(), source);
                        instance.amount = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardSingleDraftLures(), source);
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimableRewardSingleDraftLures(), source);
        return instance;
    }
    /// <summary>
    /// Writes the achievement claim reply: result always as field 1 (false included), then the
    /// reward as a length-delimited field 2 only when it is set.
    /// </summary>
    private static void Write(ClaimAchievementReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ClaimAchievementReply)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimAchievementReply), instance.GetType());
        var tmp = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp, dest);
        ClaimableReward tmp2 = instance.reward;
        if (tmp2 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem is given the object, so the writer can track it while its nested fields
            // are written. EndSubItem then fills in the length prefix.
            SubItemToken stoken = ProtoWriter.StartSubItem(tmp2, dest);
            Write(tmp2, dest);
            ProtoWriter.EndSubItem(stoken, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads the achievement reply. A reward already present on the instance is merged into, and it
    /// is replaced only by a non-null result.
    /// </summary>
    private static ClaimAchievementReply Read(ClaimAchievementReply instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimAchievementReply(), source);
                        instance.result = source.ReadBoolean();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimAchievementReply(), source);
                        ClaimableReward token = instance.reward;
                        SubItemToken serToken = ProtoReader.StartSubItem(source);
                        ClaimableReward tmp = Read(token, source);
                        ProtoReader.EndSubItem(serToken, source);
                        if (tmp != null) instance.reward = tmp;
                        continue;
                    }
                default:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimAchievementReply(), source);
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimAchievementReply(), source);
        return instance;
    }
    /// <summary>
    /// The request has a single optional string. A null achievementId is omitted entirely, so Read
    /// leaves its value unchanged.
    /// </summary>
    private static void Write(ClaimAchievementRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ClaimAchievementRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimAchievementRequest), instance.GetType());
        if ((instance.achievementId) != null)
        {
            var tmp_1 = instance.achievementId;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tmp_1, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    private static ClaimAchievementRequest Read(ClaimAchievementRequest instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimAchievementRequest(), source);
                        string tmp = source.ReadString();
                        // This null check means only a string actually read can overwrite the
                        // current achievementId.
                        if (tmp != null) instance.achievementId = tmp;
                        continue;
                    }
                default:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimAchievementRequest(), source);
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimAchievementRequest(), source);
        return instance;
    }
    /// <summary>
    /// Same layout as the achievement reply: a boolean result in field 1 and an optional nested
    /// reward in field 2.
    /// </summary>
    private static void Write(ClaimDuelBoosterReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ClaimDuelBoosterReply)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimDuelBoosterReply), instance.GetType());
        var tmp = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp, dest);
        ClaimableReward tmp_1 = instance.reward;
        if (tmp_1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken stoken = ProtoWriter.StartSubItem(tmp_1, dest);
            Write(tmp_1, dest);
            ProtoWriter.EndSubItem(stoken, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads the duel booster reply with the same merge rules as the achievement reply.
    /// </summary>
    private static ClaimDuelBoosterReply Read(ClaimDuelBoosterReply instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimDuelBoosterReply(), source);
                        instance.result = source.ReadBoolean();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimDuelBoosterReply(), source);
                        ClaimableReward token = instance.reward;
                        SubItemToken serToken = ProtoReader.StartSubItem(source);
                        ClaimableReward tmp = Read(token, source);
                        ProtoReader.EndSubItem(serToken, source);
                        if (tmp != null) instance.reward = tmp;
                        continue;
                    }
                default:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimDuelBoosterReply(), source);
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimDuelBoosterReply(), source);
        return instance;
    }
    /// <summary>
    /// This request has no fields of its own. Only extension data is written, so a fresh instance
    /// produces an empty message.
    /// </summary>
    private static void Write(ClaimDuelBoosterRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ClaimDuelBoosterRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimDuelBoosterRequest), instance.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Every incoming field counts as unknown here, so all of them go to extension data.
    /// </summary>
    private static ClaimDuelBoosterRequest Read(ClaimDuelBoosterRequest instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            // There is no switch because no field number is recognised. The instance is still
            // created lazily on the first field.
            if (instance == null) ProtoReader.NoteObject(instance = new ClaimDuelBoosterRequest(), source);
            source.AppendExtensionData(instance);
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimDuelBoosterRequest(), source);
        return instance;
    }
    /// <summary>
    /// Same reply layout again: a boolean result in field 1 and an optional nested reward in field
    /// 2.
    /// </summary>
    private static void Write(ClaimFishCollectionReply instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ClaimFishCollectionReply)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimFishCollectionReply), instance.GetType());
        var tmp = instance.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(tmp, dest);
        ClaimableReward tmp_1 = instance.reward;
        if (tmp_1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken stoken = ProtoWriter.StartSubItem(tmp_1, dest);
            Write(tmp_1, dest);
            ProtoWriter.EndSubItem(stoken, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
    /// <summary>
    /// Reads the fish collection reply. The nested reward merges into an existing one, the same as
    /// in the other two replies.
    /// </summary>
    private static ClaimFishCollectionReply Read(ClaimFishCollectionReply instance, ProtoReader source)
    {
        while (source.ReadFieldHeader() > 0)
        {
            switch (source.FieldNumber)
            {
                case 1:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimFishCollectionReply(), source);
                        instance.result = source.ReadBoolean();
                        continue;
                    }
                case 2:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimFishCollectionReply(), source);
                        ClaimableReward token = instance.reward;
                        SubItemToken serToken = ProtoReader.StartSubItem(source);
                        ClaimableReward tmp = Read(token, source);
                        ProtoReader.EndSubItem(serToken, source);
                        if (tmp != null) instance.reward = tmp;
                        continue;
                    }
                default:
                    {
                        if (instance == null) ProtoReader.NoteObject(instance = new ClaimFishCollectionReply(), source);
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        if (instance == null) ProtoReader.NoteObject(instance = new ClaimFishCollectionReply(), source);
        return instance;
    }
    /// <summary>
    /// Writes up to two string fields, fishCollectionId as field 1 and fisheryId as field 2. Each
    /// is skipped when null, so either or both may be missing from the message.
    /// </summary>
    private static void Write(ClaimFishCollectionRequest instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(ClaimFishCollectionRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(ClaimFishCollectionRequest), instance.GetType());
        if ((instance.fishCollectionId) != null)
        {
            var tmp_1 = instance.fishCollectionId;
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(tmp_1, dest);
        }
        // fisheryId is checked on its own, so it can be sent without a fishCollectionId.
        if ((instance.fisheryId) != null)
        {
            var tmp_3 = instance.fisheryId;
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(tmp_3, dest);
        }
        ProtoWriter.AppendExtensionData((IExtensible)instance, dest);
    }
}
