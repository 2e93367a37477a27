/*
 * Decodes and encodes the group-settings message and its nested wall-limit, colour and
 * quest-condition messages using protobuf-net's reader and writer. Each Read loops over field
 * headers and dispatches on the field number. It creates the target object only when it is first
 * needed and registers it with NoteObject, stores scalars and sets their matching Specified flags,
 * and keeps unknown fields as extension data. Nested messages are read by opening a sub-item,
 * calling the Read overload for the nested type, then closing the sub-item. Each Write emits only
 * fields whose Specified flag is set, in field-number order, then appends any retained extension
 * data so unknown fields survive a read-write round trip.
 */
using Serializer = ProtoBuf.Serializer;
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills obj, or a new instance when obj is null, until ReadFieldHeader returns 0 at the end of
    /// the message or enclosing sub-item. A scalar field that appears twice keeps the last value
    /// read, while nested single messages are merged into the instance already held. Field numbers
    /// here must stay in step with the Write side and the other end of the wire.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ClanSettingsMsg Read(Assets.Code.Model.Proto.Content.ClanSettingsMsg obj, ProtoBuf.ProtoReader reader) {
        int num;
        // ReadFieldHeader consumes the tag and returns only its field number; the wire type stays
        // available on reader.WireType, which case 8 relies on.
        while ((num = reader.ReadFieldHeader()) > 0) {
            // Shared by every int32 case so each branch reads into the same local before copying
            // it onto obj.
            int tmp;
            switch (num) {
                case 1:
                    // Every case repeats this lazy creation because any field may arrive first;
                    // NoteObject registers the instance with the reader as soon as it exists,
                    // before any of its content is read.
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    // The value is copied into the field and the Specified flag is set, so a value
                    // of 0 read from the stream still counts as present and a later Write emits
                    // field 1 again instead of omitting it.
                    tmp = reader.ReadInt32();
                    obj.applicationTTL = tmp;
                    obj.applicationTTLSpecified = true;
                    break;
                case 2:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.cardRequestReminderTime = tmp;
                    obj.cardRequestReminderTimeSpecified = true;
                    break;
                case 3:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.clanChestCooldown = tmp;
                    obj.clanChestCooldownSpecified = true;
                    break;
                case 4:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.clanChestDuration = tmp;
                    obj.clanChestDurationSpecified = true;
                    break;
                case 5:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.clanChestStartTime = tmp;
                    obj.clanChestStartTimeSpecified = true;
                    break;
                case 6:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    {
                        Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg;
                        ProtoBuf.SubItemToken subToken;
                        // The current value is passed in so the nested Read merges into an
                        // existing MinMaxMsg; when it is null, that overload builds a fresh one.
                        var tmp2 = obj.clanDescriptionLength;
                        // StartSubItem confines the reader to the length-prefixed nested message,
                        // and the returned token must be handed to EndSubItem so the reader can
                        // check it stopped at the sub-item's end before the outer loop resumes.
                        subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp3 = Read(tmp2, reader);
                        ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                        minMaxMsg = tmp3;
                        // Assignment happens only for a non-null result, so an existing
                        // clanDescriptionLength is never cleared by this branch.
                        if (minMaxMsg != null) {
                            obj.clanDescriptionLength = minMaxMsg;
                        }
                    };
                    break;
                case 7:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    {
                        Assets.Code.Model.Proto.Content.MinMaxMsg minMaxMsg;
                        ProtoBuf.SubItemToken subToken;
                        // Same merge-into-existing pattern as field 6, applied to clanNameLength.
                        var tmp2 = obj.clanNameLength;
                        subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp3 = Read(tmp2, reader);
                        ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                        minMaxMsg = tmp3;
                        if (minMaxMsg != null) {
                            obj.clanNameLength = minMaxMsg;
                        }
                    };
                    break;
                case 8:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    // Repeated int32 values are collected in this list; a new list is made when
                    // the field holds none.
                    System.Collections.Generic.List<int> list = obj.clanRequiredThropiesThresholds;
                    if (list == null) {
                        list = new System.Collections.Generic.List<int>();
                        obj.clanRequiredThropiesThresholds = list;
                    }
                    // Repeated ints can arrive unpacked, with one field-8 header per value, or
                    // packed as one length-delimited block, which the reader reports as
                    // WireType.String. For example, values 3 and 5 unpacked are two headers each
                    // followed by a varint, while packed they are a single header, a length of 2,
                    // then the varints 3 and 5.
                    if (reader.WireType != ProtoBuf.WireType.String) {
                        int fieldNr = reader.FieldNumber;
                        // The first value's header is already consumed; TryReadFieldHeader
                        // consumes the next header only when it is field 8 again, so a run of
                        // adjacent entries is read in one pass and a later, non-adjacent field-8
                        // header re-enters this case and appends more.
                        do {
                            list.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNr));
                    }
                    else {
                        ProtoBuf.SubItemToken subToken;
                        subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain inside the packed block, and
                        // each value is read as a varint until the block is used up.
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                    };
                    break;
                case 9:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.clanSize = tmp;
                    obj.clanSizeSpecified = true;
                    break;
                case 10:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    {
                        Assets.Code.Model.Proto.Content.PriceModelMsg tmp2;
                        ProtoBuf.SubItemToken subToken;
                        // Field 10 merges into the existing createPrice the same way fields 6 and
                        // 7 do.
                        var tmp3 = obj.createPrice;
                        subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp4 = Read(tmp3, reader);
                        ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                        tmp2 = tmp4;
                        if (tmp2 != null) {
                            obj.createPrice = tmp2;
                        }
                    };
                    break;
                case 11:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    // Repeated nested messages, unlike the single nested fields, are never merged:
                    // each element starts from a null target and is appended in stream order.
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DonationRewardMsg> list2 = obj.donationRewards;
                    if (list2 == null) {
                        list2 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.DonationRewardMsg>();
                        obj.donationRewards = list2;
                    }
                    {
                        // The field number is captured before the loop so TryReadFieldHeader can
                        // keep consuming consecutive field-11 entries; every element is read
                        // inside its own sub-item.
                        var fieldNr = reader.FieldNumber;
                        ProtoBuf.SubItemToken subToken;
                        do {
                            subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The typed null cast selects the DonationRewardMsg overload and makes
                            // it build a new element.
                            var tmp3 = Read((Assets.Code.Model.Proto.Content.DonationRewardMsg)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                            list2.Add(tmp3);
                        } while (reader.TryReadFieldHeader(fieldNr));
                    };
                    break;
                case 12:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.donationStatsDuration = tmp;
                    obj.donationStatsDurationSpecified = true;
                    break;
                case 13:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.donationStatsFirstResetTimestamp = tmp;
                    obj.donationStatsFirstResetTimestampSpecified = true;
                    break;
                case 14:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    {
                        // Field 14 is a length-delimited string.
                        string tmp2;
                        tmp2 = reader.ReadString();
                        if (tmp2 != null) {
                            obj.id = tmp2;
                        }
                        // The Specified flag is set outside the null check, so the field counts as
                        // present whenever a field-14 header was read.
                        obj.idSpecified = true;
                    };
                    break;
                case 15:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    // Field 15 uses the same per-element sub-item loop as field 11, with each
                    // element read through the InfluenceOnClanRankingMsg overload.
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg> list3 = obj.influenceOnRanking;
                    if (list3 == null) {
                        list3 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg>();
                        obj.influenceOnRanking = list3;
                    }
                    {
                        var fieldNr = reader.FieldNumber;
                        ProtoBuf.SubItemToken subToken;
                        do {
                            subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var tmp3 = Read((Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                            list3.Add(tmp3);
                        } while (reader.TryReadFieldHeader(fieldNr));
                    };
                    break;
                case 16:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    // Field 16 follows the same repeated-message pattern, with each element read
                    // through the ClanKickCooldownMsg overload.
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanKickCooldownMsg> list4 = obj.kickCooldowns;
                    if (list4 == null) {
                        list4 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.ClanKickCooldownMsg>();
                        obj.kickCooldowns = list4;
                    }
                    {
                        var fieldNr = reader.FieldNumber;
                        ProtoBuf.SubItemToken subToken;
                        do {
                            subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var tmp3 = Read((Assets.Code.Model.Proto.Content.ClanKickCooldownMsg)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                            list4.Add(tmp3);
                        } while (reader.TryReadFieldHeader(fieldNr));
                    };
                    break;
                case 17:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.leagueRankingPlaceMessageLimit = tmp;
                    obj.leagueRankingPlaceMessageLimitSpecified = true;
                    break;
                case 18:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    // Field 18 follows the same repeated-message pattern, with each element read
                    // through the LureRarityExchangeRatesMsg overload.
                    System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg> list5 = obj.lureRarityExchangeRates;
                    if (list5 == null) {
                        list5 = new System.Collections.Generic.List<Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg>();
                        obj.lureRarityExchangeRates = list5;
                    }
                    {
                        var fieldNr = reader.FieldNumber;
                        ProtoBuf.SubItemToken subToken;
                        do {
                            subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var tmp3 = Read((Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                            list5.Add(tmp3);
                        } while (reader.TryReadFieldHeader(fieldNr));
                    };
                    break;
                case 19:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.maxWallMessageLength = tmp;
                    obj.maxWallMessageLengthSpecified = true;
                    break;
                case 20:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.maximumClanSearchResultsCount = tmp;
                    obj.maximumClanSearchResultsCountSpecified = true;
                    break;
                case 21:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    {
                        string tmp2;
                        // Role values travel as plain strings and are not checked against any set
                        // of roles here.
                        tmp2 = reader.ReadString();
                        if (tmp2 != null) {
                            obj.minimumRoleToEdit = tmp2;
                        }
                        obj.minimumRoleToEditSpecified = true;
                    };
                    break;
                case 22:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    {
                        string tmp2;
                        // Field 22 follows the same string pattern as field 21.
                        tmp2 = reader.ReadString();
                        if (tmp2 != null) {
                            obj.minimumRoleToGetApplications = tmp2;
                        }
                        obj.minimumRoleToGetApplicationsSpecified = true;
                    };
                    break;
                case 23:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.rankSize = tmp;
                    obj.rankSizeSpecified = true;
                    break;
                case 24:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    {
                        Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg clanWallAchievementsLimitMsg;
                        ProtoBuf.SubItemToken subToken;
                        // Field 24 merges into the existing wallAchievementsLimit through the
                        // ClanWallAchievementsLimitMsg Read overload below.
                        var tmp2 = obj.wallAchievementsLimit;
                        subToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        var tmp3 = Read(tmp2, reader);
                        ProtoBuf.ProtoReader.EndSubItem(subToken, reader);
                        clanWallAchievementsLimitMsg = tmp3;
                        if (clanWallAchievementsLimitMsg != null) {
                            obj.wallAchievementsLimit = clanWallAchievementsLimitMsg;
                        }
                    };
                    break;
                case 25:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.wallTrimValue = tmp;
                    obj.wallTrimValueSpecified = true;
                    break;
                // Unknown field numbers are not dropped. The instance is created first because
                // AppendExtensionData stores the raw field on obj itself, where the Write side can
                // emit it again.
                default:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message, or a sub-item of length 0, still yields a new instance with every
        // Specified flag false.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanSettingsMsg(), reader);
        }
        return obj;
    }

    /// <summary>
    /// obj must not be null, since GetType is called on it first. Only the exact type is accepted,
    /// and a subclass is rejected through ThrowUnexpectedSubtype because this method writes only
    /// the three fields it knows. Fields go out in ascending number order.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg), obj.GetType());
        // Only fields whose Specified flag is set are written. For example, championshipMinPlace =
        // 5 becomes the tag byte 0x08 (field 1 shifted left 3, wire type Variant 0) followed by
        // the varint 0x05.
        if (obj.championshipMinPlaceSpecified) {
            int num = obj.championshipMinPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Field 2 yields tag byte 0x10. A negative int32 written as a varint is sign-extended and
        // takes ten bytes.
        if (obj.eventMinPlaceSpecified) {
            int num = obj.eventMinPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        if (obj.fishRecordMinPlaceSpecified) {
            int num = obj.fishRecordMinPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        }
        // Extension data captured by the matching Read's default branch is written last, after the
        // known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Called from field 24 of the settings message with the existing instance, so fields already
    /// set are kept unless the stream overwrites them. Each present field sets its Specified flag,
    /// and absent ones keep their prior value and flag.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg Read(Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg obj, ProtoBuf.ProtoReader reader) {
        int num;
        // The loop ends when the enclosing sub-item is used up, which is why the caller must wrap
        // this call in StartSubItem and EndSubItem.
        while ((num = reader.ReadFieldHeader()) > 0) {
            int tmp;
            switch (num) {
                case 1:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.championshipMinPlace = tmp;
                    obj.championshipMinPlaceSpecified = true;
                    break;
                case 2:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.eventMinPlace = tmp;
                    obj.eventMinPlaceSpecified = true;
                    break;
                case 3:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg(), reader);
                    }
                    tmp = reader.ReadInt32();
                    obj.fishRecordMinPlace = tmp;
                    obj.fishRecordMinPlaceSpecified = true;
                    break;
                // Field numbers other than 1 to 3 are preserved as extension data on the instance,
                // the same way the settings message preserves them.
                default:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // With no fields at all, the result is a new instance whose three Specified flags are all
        // false.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Colour channels are written as 4-byte Fixed32 floats rather than varints. Field numbers run
    /// b = 1, g = 2, r = 3, and the matching Read uses the same numbers, so the two must change
    /// together.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ColorMsg obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ColorMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ColorMsg), obj.GetType());
        if (obj.bSpecified) {
            float num = obj.b;
            // Tag for field 1 with wire type Fixed32 (5) is 0x0D, and field 3 gives 0x1D, each
            // followed by the four bytes of the single.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        if (obj.gSpecified) {
            float num = obj.g;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        if (obj.rSpecified) {
            float num = obj.r;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
            ProtoBuf.ProtoWriter.WriteSingle(num, writer);
        }
        // Unknown fields kept by the colour Read are re-emitted after the three channels.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The same read loop as the other messages, but tmp is a float and each channel is read with
    /// ReadSingle. A channel missing from the stream keeps its previous value with its Specified
    /// flag unchanged.
    /// </summary>
    private static Assets.Code.Model.Proto.Content.ColorMsg Read(Assets.Code.Model.Proto.Content.ColorMsg obj, ProtoBuf.ProtoReader reader) {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0) {
            float tmp;
            switch (num) {
                case 1:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ColorMsg(), reader);
                    }
                    tmp = reader.ReadSingle();
                    obj.b = tmp;
                    obj.bSpecified = true;
                    break;
                case 2:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ColorMsg(), reader);
                    }
                    tmp = reader.ReadSingle();
                    obj.g = tmp;
                    obj.gSpecified = true;
                    break;
                case 3:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ColorMsg(), reader);
                    }
                    tmp = reader.ReadSingle();
                    obj.r = tmp;
                    obj.rSpecified = true;
                    break;
                // Unrecognised colour fields are kept on the instance through extension data.
                default:
                    if (obj == null) {
                        ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ColorMsg(), reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty colour message still returns an instance, with all channel flags false.
        if (obj == null) {
            ProtoBuf.ProtoReader.NoteObject(obj = new Assets.Code.Model.Proto.Content.ColorMsg(), reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a quest condition as an enum field 1 and a string field 2. The enum is mapped case by
    /// case to fixed wire numbers 0 to 14, so the bytes sent depend only on this switch and not on
    /// the enum's underlying values.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Content.ConditionMsg obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.Content.ConditionMsg)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Content.ConditionMsg), obj.GetType());
        // The header is written first, then the switch picks the integer for the current member.
        // For example, EarnTrophy is sent as the varint 6 after the tag byte 0x08.
        if (obj.conditionTypeSpecified) {
            Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto enumType = obj.conditionType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (enumType) {
                // TreatAsInDescription maps to 0, the varint zero.
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.TreatAsInDescription:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.CatchFish:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.FishFight:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.DeepDiveFish:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EarnCoins:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EarnSilver:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.EarnTrophy:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.ExchangeMoney:
                    ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.OpenCave:
                    ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.PurchaseItem:
                    ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRod:
                    ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRodToTier:
                    ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRodToAnyTier:
                    ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UpgradeRodToTrophyRange:
                    ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                    break;
                case Assets.Code.Model.Proto.Content.QuestConditionTypeEnumProto.UseWhirlwind:
                    ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                    break;
                // Any value not listed, such as an int cast to the enum, reaches
                // ThrowEnumException. A new enum member therefore needs its own case here before
                // it can be written.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, enumType);
                    break;
            }
        }
        // Both the flag and a non-null string are required: a null value with valueSpecified set
        // writes no header at all, so the field is simply absent on the wire.
        if (obj.valueSpecified) {
            string str = obj.value;
            if (str != null) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(str, writer);
            }
        }
        // Extension data collected when this condition was read is appended after fields 1 and 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}

#pragma warning restore CS0612
#pragma warning restore CS0618
#pragma warning restore CS1591
#pragma warning restore CS1573
#pragma warning restore CS8019
#pragma warning restore CS1570
#pragma warning restore CS1584
#pragma warning restore CS1658
#pragma warning restore CS0419
#pragma warning restore CS1574
