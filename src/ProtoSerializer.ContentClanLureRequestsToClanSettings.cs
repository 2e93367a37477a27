/*
 * Encodes and decodes clan configuration messages in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each Write overload emits fields in ascending
 * field-number order. It skips scalars and strings whose Specified flag is false and references
 * that are null, and it nests child messages as length-prefixed sub-items by calling the Write
 * overload for the child's type. Each Read overload loops over field headers until the reader
 * returns zero, creates its target object only when the first field arrives, and sets each
 * Specified flag together with its value. Unrecognized fields are stored as extension data on read
 * and written back last on write, so a read-then-write round trip keeps them.
 */
using System;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel {
  private static void Write(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg obj, global::ProtoBuf.ProtoWriter writer) {
    // Any runtime subtype is rejected before a byte is written, because the layout below covers
    // only the exact declared type and fields added by a derived class would otherwise be dropped.
    if((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg), obj.GetType());
    // The id is sent only when idSpecified is true and the string is non-null; a set flag with a
    // null value writes nothing, so the reader sees the field as absent.
    if(obj.idSpecified) {
      string val = obj.id;
      if(val != null) {
        // A header is (field << 3) | wire type: field 1 with String (2) gives (1 << 3) | 2 = 10,
        // followed by the UTF-8 byte length and then the bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    if(obj.oneTimeLimitSpecified) {
      int val = obj.oneTimeLimit;
      // The Variant header for field 2 is (2 << 3) | 0 = 16. The value is a base-128 varint: 300
      // becomes 0xAC 0x02, while a negative int is sign-extended to 64 bits and takes ten bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.requestAmountSpecified) {
      int val = obj.requestAmount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    // Unknown fields captured by an earlier Read are re-emitted after all known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  /// <summary>
  /// The caller passes null for a nested message, or an existing instance to merge into; fields in
  /// the stream overwrite its values, and fields that are absent leave it unchanged.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg Read(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which ends
    // the loop; each case consumes exactly one field's value.
    while((num = reader.ReadFieldHeader()) > 0) { switch (num) {
      case 1: {
        // Every case repeats this creation check because any field may arrive first; NoteObject
        // registers the new instance with the reader's object tracking.
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        string val = reader.ReadString();
        if(val != null) {
          obj.id = val;
        }
        obj.idSpecified = true;
        break;
      }
      case 2: {
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        int val = reader.ReadInt32();
        obj.oneTimeLimit = val;
        // The flag is set even when the value read is 0, so a later Write emits field 2 again.
        obj.oneTimeLimitSpecified = true;
        break;
      }
      case 3: {
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        int val = reader.ReadInt32();
        obj.requestAmount = val;
        obj.requestAmountSpecified = true;
        break;
      }
      default: {
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // Fields numbered other than 1 to 3 are copied into the instance's extension data instead
        // of being discarded; Write later re-emits them.
        reader.AppendExtensionData(obj);
        break;
      }
    } }
    // A message with no fields at all still yields a new default instance, so this method never
    // returns null.
    if(obj == null) {
      obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
      global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Writes fields 1, 2 and 3; the per-rarity list depends only on being non-null, while the two
  /// ints depend on their Specified flags.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg obj, global::ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg), obj.GetType());
    if(obj.dailyLimitSpecified) {
      int val = obj.dailyLimit;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    // Each item gets its own header, 18 = (2 << 3) | 2, followed by a length prefix; an empty list
    // and a null list both write nothing.
    if(obj.limitsPerRarity != null) {
      List<global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg> vals = obj.limitsPerRarity;
      foreach(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        // StartSubItem and EndSubItem bracket the nested write so that the item's byte length can
        // precede its contents; each token must be ended once, and calls must stay balanced.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
// Recurses into the per-rarity overload above, which also rejects subtypes and appends the item's
// own extension data.
Write(val, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    if(obj.requestCooldownInSecondsSpecified) {
      int val = obj.requestCooldownInSeconds;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg Read(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg obj, global::ProtoBuf.ProtoReader reader) {
    int num;
    while((num = reader.ReadFieldHeader()) > 0) { switch (num) {
      case 1: {
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        int val = reader.ReadInt32();
        obj.dailyLimit = val;
        obj.dailyLimitSpecified = true;
        break;
      }
      case 2: {
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        // When the instance already holds a list, decoded items are appended to it rather than
        // replacing it.
        List<global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg> vals = obj.limitsPerRarity;
        if(vals == null) {
          vals = new List<global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg>();
          obj.limitsPerRarity = vals;
        }
        // The field number is saved so that the loop keeps consuming consecutive field-2 entries;
        // TryReadFieldHeader advances only when the next header has that number, and otherwise
        // leaves it to the outer while loop.
        int field = reader.FieldNumber;
        do {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
          // A null target makes the nested Read create a new item for every entry, and an empty
          // entry still produces a default item, so no null is added to vals.
          global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg val = Read((global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg)null, reader);
          // EndSubItem requires that the nested read stopped exactly at the item's length limit,
          // and it restores the outer limit.
          global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
          vals.Add(val);
        } while(reader.TryReadFieldHeader(field));
        break;
      }
      case 3: {
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        int val = reader.ReadInt32();
        obj.requestCooldownInSeconds = val;
        obj.requestCooldownInSecondsSpecified = true;
        break;
      }
      default: {
        if(obj == null) {
          obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        reader.AppendExtensionData(obj);
        break;
      }
    } }
    if(obj == null) {
      obj = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
      global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
    }
    return obj;
  }
  /// <summary>
  /// Writes the 25 known settings fields; ints and strings depend on their Specified flags, while
  /// nested messages and lists depend only on being non-null.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.ClanSettingsMsg obj, global::ProtoBuf.ProtoWriter writer) {
    if((object)obj.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ClanSettingsMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ClanSettingsMsg), obj.GetType());
    if(obj.applicationTTLSpecified) {
      int val = obj.applicationTTL;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.cardRequestReminderTimeSpecified) {
      int val = obj.cardRequestReminderTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.clanChestCooldownSpecified) {
      int val = obj.clanChestCooldown;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.clanChestDurationSpecified) {
      int val = obj.clanChestDuration;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.clanChestStartTimeSpecified) {
      int val = obj.clanChestStartTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    // Nested messages have no Specified flag, so a non-null reference is the only condition; the
    // MinMaxMsg overload of Write encodes the contents inside the length-prefixed block.
    if(obj.clanDescriptionLength != null) {
      global::Assets.Code.Model.Proto.Content.MinMaxMsg val = obj.clanDescriptionLength;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    if(obj.clanNameLength != null) {
      global::Assets.Code.Model.Proto.Content.MinMaxMsg val = obj.clanNameLength;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // The ints are written unpacked, each with its own header 64 = (8 << 3) | 0, so the list [100,
    // 200] becomes 0x40 0x64 0x40 0xC8 0x01.
    if(obj.clanRequiredThropiesThresholds != null) {
      List<int> vals = obj.clanRequiredThropiesThresholds;
      foreach(int val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
      }
    }
    if(obj.clanSizeSpecified) {
      int val = obj.clanSize;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.createPrice != null) {
      global::Assets.Code.Model.Proto.Content.PriceModelMsg val = obj.createPrice;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    if(obj.donationRewards != null) {
      List<global::Assets.Code.Model.Proto.Content.DonationRewardMsg> vals = obj.donationRewards;
      foreach(global::Assets.Code.Model.Proto.Content.DonationRewardMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    if(obj.donationStatsDurationSpecified) {
      int val = obj.donationStatsDuration;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.donationStatsFirstResetTimestampSpecified) {
      int val = obj.donationStatsFirstResetTimestamp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    // The header for field 14 is (14 << 3) | 2 = 114, which still fits in one byte; single-byte
    // headers are possible only up to field 15.
    if(obj.idSpecified) {
      string val = obj.id;
      if(val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    if(obj.influenceOnRanking != null) {
      List<global::Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg> vals = obj.influenceOnRanking;
      foreach(global::Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    // From field 16 on, headers take two varint bytes: (16 << 3) | 2 = 130 encodes as 0x82 0x01,
    // so each kick cooldown entry costs one byte more in framing.
    if(obj.kickCooldowns != null) {
      List<global::Assets.Code.Model.Proto.Content.ClanKickCooldownMsg> vals = obj.kickCooldowns;
      foreach(global::Assets.Code.Model.Proto.Content.ClanKickCooldownMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    if(obj.leagueRankingPlaceMessageLimitSpecified) {
      int val = obj.leagueRankingPlaceMessageLimit;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.lureRarityExchangeRates != null) {
      List<global::Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg> vals = obj.lureRarityExchangeRates;
      foreach(global::Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
      }
    }
    if(obj.maxWallMessageLengthSpecified) {
      int val = obj.maxWallMessageLength;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.maximumClanSearchResultsCountSpecified) {
      int val = obj.maximumClanSearchResultsCount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    // As with id, the role string needs both a set flag and a non-null value; otherwise field 21
    // is omitted.
    if(obj.minimumRoleToEditSpecified) {
      string val = obj.minimumRoleToEdit;
      if(val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    if(obj.minimumRoleToGetApplicationsSpecified) {
      string val = obj.minimumRoleToGetApplications;
      if(val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(val, writer);
      }
    }
    if(obj.rankSizeSpecified) {
      int val = obj.rankSize;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    if(obj.wallAchievementsLimit != null) {
      global::Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg val = obj.wallAchievementsLimit;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, writer);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
Write(val, writer);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // The header for field 25 is (25 << 3) | 0 = 200, which is written as the two bytes 0xC8 0x01.
    if(obj.wallTrimValueSpecified) {
      int val = obj.wallTrimValue;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, writer);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
    }
    // Extension data comes after field 25; Read dispatches on the field number in any order, so
    // this placement does not affect decoding.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
  }
}
