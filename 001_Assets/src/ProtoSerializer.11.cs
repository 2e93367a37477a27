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
  private static void Write(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg a, global::ProtoBuf.ProtoWriter b) {
    // Any runtime subtype is rejected before a byte is written, because the layout below covers
    // only the exact declared type and fields added by a derived class would otherwise be dropped.
    if((object)a.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg), a.GetType());
    // The id is sent only when idSpecified is true and the string is non-null; a set flag with a
    // null value writes nothing, so the reader sees the field as absent.
    if(a.idSpecified) {
      string val = a.id;
      if(val != null) {
        // A header is (field << 3) | wire type: field 1 with String (2) gives (1 << 3) | 2 = 10,
        // followed by the UTF-8 byte length and then the bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(val, b);
      }
    }
    if(a.oneTimeLimitSpecified) {
      int val = a.oneTimeLimit;
      // The Variant header for field 2 is (2 << 3) | 0 = 16. The value is a base-128 varint: 300
      // becomes 0xAC 0x02, while a negative int is sign-extended to 64 bits and takes ten bytes.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.requestAmountSpecified) {
      int val = a.requestAmount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    // Unknown fields captured by an earlier Read are re-emitted after all known fields.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  /// <summary>
  /// The caller passes null for a nested message, or an existing instance to merge into; fields in
  /// the stream overwrite its values, and fields that are absent leave it unchanged.
  /// </summary>
  private static global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg Read(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg a, global::ProtoBuf.ProtoReader b) {
    int num;
    // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which ends
    // the loop; each case consumes exactly one field's value.
    while((num = b.ReadFieldHeader()) > 0) { switch (num) {
      case 1: {
        // Every case repeats this creation check because any field may arrive first; NoteObject
        // registers the new instance with the reader's object tracking.
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        string val = b.ReadString();
        if(val != null) {
          a.id = val;
        }
        a.idSpecified = true;
        break;
      }
      case 2: {
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        int val = b.ReadInt32();
        a.oneTimeLimit = val;
        // The flag is set even when the value read is 0, so a later Write emits field 2 again.
        a.oneTimeLimitSpecified = true;
        break;
      }
      case 3: {
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        int val = b.ReadInt32();
        a.requestAmount = val;
        a.requestAmountSpecified = true;
        break;
      }
      default: {
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        // Fields numbered other than 1 to 3 are copied into the instance's extension data instead
        // of being discarded; Write later re-emits them.
        b.AppendExtensionData(a);
        break;
      }
    } }
    // A message with no fields at all still yields a new default instance, so this method never
    // returns null.
    if((object)a == null) {
      a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg();
      global::ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }
  /// <summary>
  /// Writes fields 1, 2 and 3; the per-rarity list depends only on being non-null, while the two
  /// ints depend on their Specified flags.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg a, global::ProtoBuf.ProtoWriter b) {
    if((object)a.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg), a.GetType());
    if(a.dailyLimitSpecified) {
      int val = a.dailyLimit;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    // Each item gets its own header, 18 = (2 << 3) | 2, followed by a length prefix; an empty list
    // and a null list both write nothing.
    if(a.limitsPerRarity != null) {
      List<global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg> vals = a.limitsPerRarity;
      foreach(global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, b);
        // StartSubItem and EndSubItem bracket the nested write so that the item's byte length can
        // precede its contents; each token must be ended once, and calls must stay balanced.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
// Recurses into the per-rarity overload above, which also rejects subtypes and appends the item's
// own extension data.
Write(val, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    if(a.requestCooldownInSecondsSpecified) {
      int val = a.requestCooldownInSeconds;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  private static global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg Read(global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg a, global::ProtoBuf.ProtoReader b) {
    int num;
    while((num = b.ReadFieldHeader()) > 0) { switch (num) {
      case 1: {
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        int val = b.ReadInt32();
        a.dailyLimit = val;
        a.dailyLimitSpecified = true;
        break;
      }
      case 2: {
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        // When the instance already holds a list, decoded items are appended to it rather than
        // replacing it.
        List<global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg> vals = a.limitsPerRarity;
        if(vals == null) {
          vals = new List<global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg>();
          a.limitsPerRarity = vals;
        }
        // The field number is saved so that the loop keeps consuming consecutive field-2 entries;
        // TryReadFieldHeader advances only when the next header has that number, and otherwise
        // leaves it to the outer while loop.
        int field = b.FieldNumber;
        do {
          global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(b);
          // A null target makes the nested Read create a new item for every entry, and an empty
          // entry still produces a default item, so no null is added to vals.
          global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg val = Read((global::Assets.Code.Model.Proto.Content.ClanLureRequestLimitsPerRarityMsg)null, b);
          // EndSubItem requires that the nested read stopped exactly at the item's length limit,
          // and it restores the outer limit.
          global::ProtoBuf.ProtoReader.EndSubItem(token, b);
          vals.Add(val);
        } while(b.TryReadFieldHeader(field));
        break;
      }
      case 3: {
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        int val = b.ReadInt32();
        a.requestCooldownInSeconds = val;
        a.requestCooldownInSecondsSpecified = true;
        break;
      }
      default: {
        if((object)a == null) {
          a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
          global::ProtoBuf.ProtoReader.NoteObject(a, b);
        }
        b.AppendExtensionData(a);
        break;
      }
    } }
    if((object)a == null) {
      a = new global::Assets.Code.Model.Proto.Content.ClanLureRequestsModelMsg();
      global::ProtoBuf.ProtoReader.NoteObject(a, b);
    }
    return a;
  }
  /// <summary>
  /// Writes the 25 known settings fields; ints and strings depend on their Specified flags, while
  /// nested messages and lists depend only on being non-null.
  /// </summary>
  private static void Write(global::Assets.Code.Model.Proto.Content.ClanSettingsMsg a, global::ProtoBuf.ProtoWriter b) {
    if((object)a.GetType() != (object)typeof(global::Assets.Code.Model.Proto.Content.ClanSettingsMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.ClanSettingsMsg), a.GetType());
    if(a.applicationTTLSpecified) {
      int val = a.applicationTTL;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.cardRequestReminderTimeSpecified) {
      int val = a.cardRequestReminderTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.clanChestCooldownSpecified) {
      int val = a.clanChestCooldown;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.clanChestDurationSpecified) {
      int val = a.clanChestDuration;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.clanChestStartTimeSpecified) {
      int val = a.clanChestStartTime;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    // Nested messages have no Specified flag, so a non-null reference is the only condition; the
    // MinMaxMsg overload of Write encodes the contents inside the length-prefixed block.
    if(a.clanDescriptionLength != null) {
      global::Assets.Code.Model.Proto.Content.MinMaxMsg val = a.clanDescriptionLength;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    if(a.clanNameLength != null) {
      global::Assets.Code.Model.Proto.Content.MinMaxMsg val = a.clanNameLength;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // The ints are written unpacked, each with its own header 64 = (8 << 3) | 0, so the list [100,
    // 200] becomes 0x40 0x64 0x40 0xC8 0x01.
    if(a.clanRequiredThropiesThresholds != null) {
      List<int> vals = a.clanRequiredThropiesThresholds;
      foreach(int val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, b);
        global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
      }
    }
    if(a.clanSizeSpecified) {
      int val = a.clanSize;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.createPrice != null) {
      global::Assets.Code.Model.Proto.Content.PriceModelMsg val = a.createPrice;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    if(a.donationRewards != null) {
      List<global::Assets.Code.Model.Proto.Content.DonationRewardMsg> vals = a.donationRewards;
      foreach(global::Assets.Code.Model.Proto.Content.DonationRewardMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    if(a.donationStatsDurationSpecified) {
      int val = a.donationStatsDuration;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.donationStatsFirstResetTimestampSpecified) {
      int val = a.donationStatsFirstResetTimestamp;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    // The header for field 14 is (14 << 3) | 2 = 114, which still fits in one byte; single-byte
    // headers are possible only up to field 15.
    if(a.idSpecified) {
      string val = a.id;
      if(val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(val, b);
      }
    }
    if(a.influenceOnRanking != null) {
      List<global::Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg> vals = a.influenceOnRanking;
      foreach(global::Assets.Code.Model.Proto.Content.InfluenceOnClanRankingMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    // From field 16 on, headers take two varint bytes: (16 << 3) | 2 = 130 encodes as 0x82 0x01,
    // so each kick cooldown entry costs one byte more in framing.
    if(a.kickCooldowns != null) {
      List<global::Assets.Code.Model.Proto.Content.ClanKickCooldownMsg> vals = a.kickCooldowns;
      foreach(global::Assets.Code.Model.Proto.Content.ClanKickCooldownMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    if(a.leagueRankingPlaceMessageLimitSpecified) {
      int val = a.leagueRankingPlaceMessageLimit;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.lureRarityExchangeRates != null) {
      List<global::Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg> vals = a.lureRarityExchangeRates;
      foreach(global::Assets.Code.Model.Proto.Content.LureRarityExchangeRatesMsg val in vals) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
      }
    }
    if(a.maxWallMessageLengthSpecified) {
      int val = a.maxWallMessageLength;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.maximumClanSearchResultsCountSpecified) {
      int val = a.maximumClanSearchResultsCount;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    // As with id, the role string needs both a set flag and a non-null value; otherwise field 21
    // is omitted.
    if(a.minimumRoleToEditSpecified) {
      string val = a.minimumRoleToEdit;
      if(val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(val, b);
      }
    }
    if(a.minimumRoleToGetApplicationsSpecified) {
      string val = a.minimumRoleToGetApplications;
      if(val != null) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, b);
        global::ProtoBuf.ProtoWriter.WriteString(val, b);
      }
    }
    if(a.rankSizeSpecified) {
      int val = a.rankSize;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    if(a.wallAchievementsLimit != null) {
      global::Assets.Code.Model.Proto.Content.ClanWallAchievementsLimitMsg val = a.wallAchievementsLimit;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.String, b);
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(val, b);
Write(val, b);
      global::ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // The header for field 25 is (25 << 3) | 0 = 200, which is written as the two bytes 0xC8 0x01.
    if(a.wallTrimValueSpecified) {
      int val = a.wallTrimValue;
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, b);
      global::ProtoBuf.ProtoWriter.WriteInt32(val, b);
    }
    // Extension data comes after field 25; Read dispatches on the field number in any order, so
    // this placement does not affect decoding.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
}
