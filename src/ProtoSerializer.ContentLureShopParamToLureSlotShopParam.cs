/*
 * Reads and writes shop setup messages in the protocol-buffer wire format, using hand-written
 * per-type routines instead of reflection. Each Write checks for the exact type, emits the present
 * fields in ascending field-number order, then appends any retained extension data. Each Read
 * loops over field headers until the enclosing item ends, creating the message lazily on the first
 * field it meets. Nested messages are framed with StartSubItem/EndSubItem tokens and delegated to
 * the matching Read or Write overload, so a slot message reaches its elements, then their price
 * and ranges, through these calls. Optional scalars travel with a matching *Specified flag, which
 * Write consults and Read sets.
 */
using Assets.Code.Model.Proto.Content;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes a LureShopParamMsg field by field. A null message argument means "create one"; a
    /// non-null one is filled in place, so repeated scalar fields overwrite and unknown fields
    /// accumulate.
    /// </summary>
    private static LureShopParamMsg Read(LureShopParamMsg message, ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 when the current sub-item or stream has no more fields, which
        // ends the loop. Any positive value is a field number.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    // The instance is created only when the first field arrives, and it is
                    // registered with the reader through NoteObject before any content is read
                    // into it. Every case repeats this block because any field may come first.
                    if (message == null)
                    {
                        LureShopParamMsg created = new LureShopParamMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Field 1 is length-delimited text. If a string field appears twice, the later
                    // value replaces the earlier one.
                    string id = reader.ReadString();
                    if (id != null)
                    {
                        message.id = id;
                    }
                    // The flag is set even when ReadString yields null, so the field counts as
                    // present whenever its header was seen.
                    message.idSpecified = true;
                    break;
                }
                case 2:
                {
                    if (message == null)
                    {
                        LureShopParamMsg created = new LureShopParamMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<LureShopParamRangeMsg> ranges = message.ranges;
                    if (ranges == null)
                    {
                        ranges = new List<LureShopParamRangeMsg>();
                        message.ranges = ranges;
                    }
                    // The field number is saved so that the loop below can keep reading entries
                    // for this same field.
                    int fieldNumber = reader.FieldNumber;
                    // Each pass reads one length-prefixed LureShopParamRangeMsg.
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number, so a run such as 2,2,2 is read in a single case visit. A
                    // different number is left for the outer while loop.
                    do
                    {
                        // The token bounds the reader to this element's length prefix. EndSubItem
                        // must be called with this same token before the next header is read.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read create a new instance for each
                        // element, so elements never merge into one another.
                        LureShopParamRangeMsg item = Read((LureShopParamRangeMsg)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ranges.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                // Fields with numbers not handled above are stored as extension data on the
                // message rather than dropped. The matching Write appends them back unchanged.
                default:
                {
                    if (message == null)
                    {
                        LureShopParamMsg created = new LureShopParamMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible)message);
                    break;
                }
            }
        }
        // An empty input, with no fields at all, still produces a registered default instance, so
        // this method returns a non-null message.
        if (message == null)
        {
            LureShopParamMsg created = new LureShopParamMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes a LureShopParamRangeMsg as field 1, an optional nested PlayerLevelRangeMsg, followed
    /// by field 2, repeated strings.
    /// </summary>
    private static void Write(LureShopParamRangeMsg message, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass instance raises through
        // ThrowUnexpectedSubtype, because these routines know only the declared fields.
        if (message.GetType() != typeof(LureShopParamRangeMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LureShopParamRangeMsg), message.GetType());
        }
        PlayerLevelRangeMsg range = message.range;
        if (range != null)
        {
            // WireType.String marks the field as length-delimited. For field 1 the tag byte is
            // (1<<3)|2 = 10, and StartSubItem/EndSubItem supply the length prefix around the
            // nested bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(range, writer);
            Write(range, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        List<string> slotParams = message.slotParams;
        // Both a null list and an empty list write nothing, so after a round trip they cannot be
        // told apart.
        if (slotParams != null)
        {
            foreach (string slotParam in slotParams)
            {
                // Each string gets its own header rather than a packed block. For example,
                // ["a","b"] is written as tag 18 with "a", then tag 18 with "b". This matches the
                // do/while reading loop, which expects one header per entry.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(slotParam, writer);
            }
        }
        // Retained unknown fields go last, after all known fields, so a message read and written
        // again keeps data this code does not model.
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Decodes a LureShopParamRangeMsg in the same lazy-create, header-loop pattern. Field 1 is a
    /// nested level range, and field 2 collects repeated strings.
    /// </summary>
    private static LureShopParamRangeMsg Read(LureShopParamRangeMsg message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (message == null)
                    {
                        LureShopParamRangeMsg created = new LureShopParamRangeMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The current range, which may be null, is handed to the nested Read so that a
                    // second occurrence of field 1 merges into the existing object instead of
                    // replacing it.
                    PlayerLevelRangeMsg existing = message.range;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PlayerLevelRangeMsg range = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The property is assigned only when the nested Read returns something, so an
                    // existing value is never overwritten with null.
                    if (range != null)
                    {
                        message.range = range;
                    }
                    break;
                }
                case 2:
                {
                    if (message == null)
                    {
                        LureShopParamRangeMsg created = new LureShopParamRangeMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<string> slotParams = message.slotParams;
                    if (slotParams == null)
                    {
                        slotParams = new List<string>();
                        message.slotParams = slotParams;
                    }
                    // Consecutive field-2 strings are consumed in one pass. For three headers in a
                    // row, this loop adds three entries before returning to the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        slotParams.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if (message == null)
                    {
                        LureShopParamRangeMsg created = new LureShopParamRangeMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible)message);
                    break;
                }
            }
        }
        if (message == null)
        {
            LureShopParamRangeMsg created = new LureShopParamRangeMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes a LureShopParamScheduleMsg: repeated drafts (field 1), id (2), lengthInDays (3),
    /// repeatCount (4) and startData (5), in that order, followed by extension data.
    /// </summary>
    private static void Write(LureShopParamScheduleMsg message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(LureShopParamScheduleMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LureShopParamScheduleMsg), message.GetType());
        }
        // One token variable serves both the drafts loop and startData. Each StartSubItem is
        // closed by its EndSubItem before the token is reused.
        SubItemToken token;
        List<ScheduledLureShopParamMsg> drafts = message.drafts;
        if (drafts != null)
        {
            // Each draft is written as its own length-delimited field-1 entry, delegating its body
            // to the ScheduledLureShopParamMsg overload.
            foreach (ScheduledLureShopParamMsg draft in drafts)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                token = ProtoWriter.StartSubItem(draft, writer);
                Write(draft, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The id is written only when it is flagged as specified and is also non-null. A flagged
        // null id therefore produces no bytes.
        if (message.idSpecified)
        {
            string id = message.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // Integers use varint encoding. For example, lengthInDays = 7 is written as tag (3<<3)|0 =
        // 24 followed by the single byte 7. When the flag is false, nothing is written, so a
        // default of 0 is distinguishable from an absent value.
        if (message.lengthInDaysSpecified)
        {
            int lengthInDays = message.lengthInDays;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(lengthInDays, writer);
        }
        // repeatCount follows the same rule as lengthInDays under tag 32. A negative value is
        // still written as a varint, which in protocol buffers occupies ten bytes.
        if (message.repeatCountSpecified)
        {
            int repeatCount = message.repeatCount;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(repeatCount, writer);
        }
        // startData is written only when it is set. Its body is delegated to the DateMsg overload
        // inside a length-delimited field 5.
        DateMsg startData = message.startData;
        if (startData != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            token = ProtoWriter.StartSubItem(startData, writer);
            Write(startData, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Decodes a LureShopParamScheduleMsg, mirroring the field numbers written above. Absent scalar
    /// fields keep their *Specified flags false.
    /// </summary>
    private static LureShopParamScheduleMsg Read(LureShopParamScheduleMsg message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (message == null)
                    {
                        LureShopParamScheduleMsg created = new LureShopParamScheduleMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<ScheduledLureShopParamMsg> drafts = message.drafts;
                    if (drafts == null)
                    {
                        drafts = new List<ScheduledLureShopParamMsg>();
                        message.drafts = drafts;
                    }
                    // Drafts arrive as a run of field-1 headers. Each one is bounded by its own
                    // sub-item token and decoded into a new instance.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        ScheduledLureShopParamMsg item = Read((ScheduledLureShopParamMsg)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        drafts.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    if (message == null)
                    {
                        LureShopParamScheduleMsg created = new LureShopParamScheduleMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A null string leaves the current id untouched, but the presence flag below
                    // is still raised.
                    string id = reader.ReadString();
                    if (id != null)
                    {
                        message.id = id;
                    }
                    message.idSpecified = true;
                    break;
                }
                case 3:
                {
                    if (message == null)
                    {
                        LureShopParamScheduleMsg created = new LureShopParamScheduleMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Reading the value and raising its flag together keeps lengthInDays and
                    // lengthInDaysSpecified consistent after decoding.
                    message.lengthInDays = reader.ReadInt32();
                    message.lengthInDaysSpecified = true;
                    break;
                }
                case 4:
                {
                    if (message == null)
                    {
                        LureShopParamScheduleMsg created = new LureShopParamScheduleMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Same pairing for repeatCount. A later field-4 entry in the input overwrites
                    // an earlier one.
                    message.repeatCount = reader.ReadInt32();
                    message.repeatCountSpecified = true;
                    break;
                }
                case 5:
                {
                    if (message == null)
                    {
                        LureShopParamScheduleMsg created = new LureShopParamScheduleMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // An existing startData is passed in so that repeated field-5 entries merge
                    // into one DateMsg.
                    DateMsg existing = message.startData;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    DateMsg startData = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (startData != null)
                    {
                        message.startData = startData;
                    }
                    break;
                }
                default:
                {
                    if (message == null)
                    {
                        LureShopParamScheduleMsg created = new LureShopParamScheduleMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Unrecognised field numbers are kept as extension data for the next Write.
                    reader.AppendExtensionData((IExtensible)message);
                    break;
                }
            }
        }
        if (message == null)
        {
            LureShopParamScheduleMsg created = new LureShopParamScheduleMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes one slot offer element. Four probability floats use Fixed32, purchaseLimit and
    /// rarity use varints, and the lure ids, price and amount ranges are length-delimited, written
    /// in field order 1 to 9.
    /// </summary>
    private static void Write(LureSlotShopParamElementMsg message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(LureSlotShopParamElementMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LureSlotShopParamElementMsg), message.GetType());
        }
        // Floats are always four bytes on the wire. For example, championshipProbability = 0.5 is
        // written as tag (1<<3)|5 = 13 followed by the IEEE-754 bytes of 0.5.
        if (message.championshipProbabilitySpecified)
        {
            float championshipProbability = message.championshipProbability;
            ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(championshipProbability, writer);
        }
        List<string> lureIds = message.lureIds;
        if (lureIds != null)
        {
            // Lure ids are written one header per id, unpacked. A null entry inside the list is
            // handed to WriteString as it is.
            foreach (string lureId in lureIds)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(lureId, writer);
            }
        }
        SubItemToken token;
        // The price is optional. When it is null, field 3 is omitted entirely and, after reading,
        // lurePrice keeps whatever value the new instance starts with.
        PriceModelMsg lurePrice = message.lurePrice;
        if (lurePrice != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            token = ProtoWriter.StartSubItem(lurePrice, writer);
            Write(lurePrice, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        if (message.probabilitySpecified)
        {
            float probability = message.probability;
            ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(probability, writer);
        }
        // purchaseLimit is emitted only when flagged. When the flag is unset the field is absent,
        // rather than being read back as 0.
        if (message.purchaseLimitSpecified)
        {
            int purchaseLimit = message.purchaseLimit;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(purchaseLimit, writer);
        }
        List<AmountProbabilityParamRangeMsg> ranges = message.ranges;
        if (ranges != null)
        {
            // Each amount/probability range is a separate length-delimited field-6 entry, encoded
            // by the AmountProbabilityParamRangeMsg overload.
            foreach (AmountProbabilityParamRangeMsg range in ranges)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                token = ProtoWriter.StartSubItem(range, writer);
                Write(range, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (message.raritySpecified)
        {
            RarityEnumProto rarity = message.rarity;
            // The header is written before the value is validated, so an invalid rarity throws
            // after tag 56 is already in the output.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            int rarityValue = (int)rarity;
            // Only the underlying values 0 through 5 are accepted. A value such as 6 reaches
            // ThrowEnumException instead of being written.
            switch (rarityValue)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    ProtoWriter.WriteInt32(rarityValue, writer);
                    break;
                default:
                    ProtoWriter.ThrowEnumException(writer, rarity);
                    break;
            }
        }
        // Fields 8 and 9 repeat the Fixed32 pattern with tags 69 and 77 respectively.
        if (message.scProbabilitySpecified)
        {
            float scProbability = message.scProbability;
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(scProbability, writer);
        }
        if (message.upgradeProbabilitySpecified)
        {
            float upgradeProbability = message.upgradeProbability;
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(upgradeProbability, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Decodes one slot offer element. It reverses the Write above, including the same 0 to 5
    /// rarity check and the setting of each *Specified flag.
    /// </summary>
    private static LureSlotShopParamElementMsg Read(LureSlotShopParamElementMsg message, ProtoReader reader)
    {
        // Declared outside the loop and assigned only inside the validated switch, so the value
        // stored into the message always comes from an accepted number.
        RarityEnumProto rarity = default;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // ReadSingle consumes exactly four bytes, which matches the Fixed32 wire type
                    // used by Write.
                    message.championshipProbability = reader.ReadSingle();
                    message.championshipProbabilitySpecified = true;
                    break;
                }
                case 2:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Ids are appended in wire order. A run of field-2 headers is consumed
                    // together through TryReadFieldHeader.
                    List<string> lureIds = message.lureIds;
                    if (lureIds == null)
                    {
                        lureIds = new List<string>();
                        message.lureIds = lureIds;
                    }
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        lureIds.Add(reader.ReadString());
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 3:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A second field-3 entry merges into the price already read, rather than
                    // starting a new PriceModelMsg.
                    PriceModelMsg existing = message.lurePrice;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    PriceModelMsg lurePrice = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (lurePrice != null)
                    {
                        message.lurePrice = lurePrice;
                    }
                    break;
                }
                case 4:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.probability = reader.ReadSingle();
                    message.probabilitySpecified = true;
                    break;
                }
                case 5:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Varint decoding into Int32. The flag records that a limit was present, even
                    // when its value is 0.
                    message.purchaseLimit = reader.ReadInt32();
                    message.purchaseLimitSpecified = true;
                    break;
                }
                case 6:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<AmountProbabilityParamRangeMsg> ranges = message.ranges;
                    if (ranges == null)
                    {
                        ranges = new List<AmountProbabilityParamRangeMsg>();
                        message.ranges = ranges;
                    }
                    // Each range entry is decoded into a new instance inside its own sub-item
                    // bounds.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        AmountProbabilityParamRangeMsg item = Read((AmountProbabilityParamRangeMsg)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        ranges.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 7:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // The raw varint is checked against the same 0 to 5 set as the writer. For
                    // example, a stored 3 becomes (RarityEnumProto)3, while 9 throws through
                    // ThrowEnumException.
                    int rarityValue = reader.ReadInt32();
                    switch (rarityValue)
                    {
                        case 0:
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            rarity = (RarityEnumProto)rarityValue;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(RarityEnumProto), rarityValue);
                            break;
                    }
                    // Both assignments run only after the switch, so an out-of-range value never
                    // reaches the message.
                    message.rarity = rarity;
                    message.raritySpecified = true;
                    break;
                }
                case 8:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.scProbability = reader.ReadSingle();
                    message.scProbabilitySpecified = true;
                    break;
                }
                case 9:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    message.upgradeProbability = reader.ReadSingle();
                    message.upgradeProbabilitySpecified = true;
                    break;
                }
                default:
                {
                    if (message == null)
                    {
                        LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // Unknown fields in an element are preserved for the round trip, just as they
                    // are for the outer messages.
                    reader.AppendExtensionData((IExtensible)message);
                    break;
                }
            }
        }
        if (message == null)
        {
            LureSlotShopParamElementMsg created = new LureSlotShopParamElementMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }

    /// <summary>
    /// Encodes one shop slot: repeated offer elements (field 1), id (field 2) and showProbability
    /// (field 3), followed by extension data.
    /// </summary>
    private static void Write(LureSlotShopParamMsg message, ProtoWriter writer)
    {
        if (message.GetType() != typeof(LureSlotShopParamMsg))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(LureSlotShopParamMsg), message.GetType());
        }
        List<LureSlotShopParamElementMsg> elements = message.elements;
        if (elements != null)
        {
            foreach (LureSlotShopParamElementMsg element in elements)
            {
                // Each element is written as its own length-delimited field-1 entry, with the body
                // delegated to the element Write above.
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(element, writer);
                Write(element, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        if (message.idSpecified)
        {
            string id = message.id;
            if (id != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        // showProbability uses Fixed32 under tag (3<<3)|5 = 29 and is written only when flagged as
        // specified.
        if (message.showProbabilitySpecified)
        {
            float showProbability = message.showProbability;
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, writer);
            ProtoWriter.WriteSingle(showProbability, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)message, writer);
    }

    /// <summary>
    /// Decodes a shop slot, reading its elements through the element Read above. When no fields are
    /// present, it still returns a new empty slot.
    /// </summary>
    private static LureSlotShopParamMsg Read(LureSlotShopParamMsg message, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (message == null)
                    {
                        LureSlotShopParamMsg created = new LureSlotShopParamMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    List<LureSlotShopParamElementMsg> elements = message.elements;
                    if (elements == null)
                    {
                        elements = new List<LureSlotShopParamElementMsg>();
                        message.elements = elements;
                    }
                    // Saving the field number lets TryReadFieldHeader keep consuming consecutive
                    // field-1 elements in one case visit.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        LureSlotShopParamElementMsg item = Read((LureSlotShopParamElementMsg)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        elements.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                case 2:
                {
                    if (message == null)
                    {
                        LureSlotShopParamMsg created = new LureSlotShopParamMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    string id = reader.ReadString();
                    if (id != null)
                    {
                        message.id = id;
                    }
                    message.idSpecified = true;
                    break;
                }
                case 3:
                {
                    if (message == null)
                    {
                        LureSlotShopParamMsg created = new LureSlotShopParamMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    // A later field-3 entry overwrites an earlier one, and the flag records that a
                    // value was present.
                    message.showProbability = reader.ReadSingle();
                    message.showProbabilitySpecified = true;
                    break;
                }
                default:
                {
                    if (message == null)
                    {
                        LureSlotShopParamMsg created = new LureSlotShopParamMsg();
                        ProtoReader.NoteObject(created, reader);
                        message = created;
                    }
                    reader.AppendExtensionData((IExtensible)message);
                    break;
                }
            }
        }
        // Reached when the slot had no fields at all. A registered default instance is returned,
        // so callers never receive null.
        if (message == null)
        {
            LureSlotShopParamMsg created = new LureSlotShopParamMsg();
            ProtoReader.NoteObject(created, reader);
            message = created;
        }
        return message;
    }
}
