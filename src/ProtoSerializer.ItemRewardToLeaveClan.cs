/*
 * Every message type gets a matched pair of static methods: Write emits the known fields in
 * field-number order and then re-appends any extension data, and Read loops over field headers and
 * merges values into the given object, or into a new one. Enum fields never travel as raw casts:
 * an explicit switch maps each member to its wire number and back, and any other value throws.
 * Nested DetailedClanInfo values are written and read as length-prefixed sub-messages between
 * StartSubItem and EndSubItem, and the Write(DetailedClanInfo) and Read(DetailedClanInfo)
 * overloads handle their contents. Read methods create their result lazily and register it with
 * NoteObject before storing anything on it. The separate enum overloads write a field-1 header
 * plus the value, and read a bare varint.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using pm = Assets.Code.Model.Proto;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Writes type as field 1, id as field 2 only when non-null, and amount as field 3 always. For
    /// example, Gold with amount 5 and a null id encodes as 08 02 18 05 (header byte = field number
    /// × 8 + wire type).
    /// </summary>
    private static void Write(pm.ItemReward obj, ProtoWriter writer)
    {
        // The check is an exact type comparison, so a subclass instance is rejected. This writer
        // knows only the fields of ItemReward itself and would silently drop a subclass's extra
        // members.
        if (((object) obj).GetType() != typeof (pm.ItemReward))
            TypeModel.ThrowUnexpectedSubtype(typeof (pm.ItemReward), ((object) obj).GetType());
        pm.ItemReward.Type type = obj.type;
        // ItemReward.Type is the only enum here whose wire numbers start at 0: Land=0, Crystals=1,
        // Gold=2, Item=3. The Read side must use the same table, so changing one switch means
        // changing the matching switch in both Read overloads and in the standalone Write
        // overload.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (type)
        {
            case pm.ItemReward.Type.Land:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case pm.ItemReward.Type.Crystals:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case pm.ItemReward.Type.Gold:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case pm.ItemReward.Type.Item:
                ProtoWriter.WriteInt32(3, writer);
                break;
            // Any value outside the four named members, such as a cast integer, throws before
            // anything further is written for this message.
            default:
                ProtoWriter.ThrowEnumException(writer, (object) type);
                break;
        }
        string id = obj.id;
        // Only null skips the field. An empty string is still written as field 2 with a zero
        // length (12 00).
        if (id != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        // amount has no presence check, so 0 is still sent (18 00). A uint is written as an
        // unsigned varint, and values up to 127 take one byte.
        uint amount = obj.amount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteUInt32(amount, writer);
        // Unknown fields captured by an earlier Read go after the known fields, so content this
        // code does not understand survives a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Merges into obj when a caller passes one. Fields present in the stream overwrite its values,
    /// and fields absent from the stream keep them. ReadFieldHeader returns 0 at the end of the
    /// message or sub-item, which ends the loop.
    /// </summary>
    private static pm.ItemReward Read(pm.ItemReward obj, ProtoReader reader)
    {
        // This local is only meaningful inside case 1, where every path either assigns it or
        // throws. If field 1 never appears, obj.type keeps whatever value it already had.
        pm.ItemReward.Type type = new pm.ItemReward.Type();
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created on the first field seen and registered with the
                    // reader through NoteObject before any value is stored. Every branch repeats
                    // this so that obj is never null when a field is assigned.
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.ItemReward()), reader);
                    int enumValue = reader.ReadInt32();
                    switch (enumValue)
                    {
                        case 0:
                            type = pm.ItemReward.Type.Land;
                            break;
                        case 1:
                            type = pm.ItemReward.Type.Crystals;
                            break;
                        case 2:
                            type = pm.ItemReward.Type.Gold;
                            break;
                        case 3:
                            type = pm.ItemReward.Type.Item;
                            break;
                        default:
                            // An unmapped number such as 9 throws here, so obj.type is never set
                            // to an unnamed value.
                            reader.ThrowEnumException(typeof (pm.ItemReward.Type), enumValue);
                            break;
                    }
                    obj.type = type;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.ItemReward()), reader);
                    string str = reader.ReadString();
                    // When ReadString yields null, the existing id is kept rather than cleared.
                    if (str != null)
                    {
                        obj.id = str;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.ItemReward()), reader);
                    uint num = reader.ReadUInt32();
                    obj.amount = num;
                    continue;
                // An unrecognised field number is stored on the object as extension data rather
                // than skipped, so the Write method can emit it again.
                default:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.ItemReward()), reader);
                    reader.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        // An empty payload never enters the loop body, so this still returns a fresh, registered
        // ItemReward with default field values rather than null.
        if (obj == null)
            ProtoReader.NoteObject((object) (obj = new pm.ItemReward()), reader);
        return obj;
    }

    /// <summary>
    /// Standalone form of the same Land=0 … Item=3 mapping, prefixed with a field-1 varint header.
    /// Crystals, for example, gives 08 01.
    /// </summary>
    private static void Write(pm.ItemReward.Type value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case pm.ItemReward.Type.Land:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case pm.ItemReward.Type.Crystals:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case pm.ItemReward.Type.Gold:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case pm.ItemReward.Type.Item:
                ProtoWriter.WriteInt32(3, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, (object) value);
                break;
        }
    }

    /// <summary>
    /// Reads only the varint value, without consuming a field header. The value parameter is not
    /// used, so the result depends solely on the number read.
    /// </summary>
    private static pm.ItemReward.Type Read(pm.ItemReward.Type value, ProtoReader reader)
    {
        pm.ItemReward.Type type;
        int enumValue = reader.ReadInt32();
        switch (enumValue)
        {
            case 0:
                type = pm.ItemReward.Type.Land;
                break;
            case 1:
                type = pm.ItemReward.Type.Crystals;
                break;
            case 2:
                type = pm.ItemReward.Type.Gold;
                break;
            case 3:
                type = pm.ItemReward.Type.Item;
                break;
            default:
                reader.ThrowEnumException(typeof (pm.ItemReward.Type), enumValue);
                // ThrowEnumException throws, so this assignment only keeps the local definitely
                // assigned for the compiler and never produces a result.
                type = new pm.ItemReward.Type();
                break;
        }
        return type;
    }

    /// <summary>
    /// Writes status as field 1 always and clanInfo as field 2 only when non-null, followed by
    /// extension data.
    /// </summary>
    private static void Write(pm.JoinClanReply obj, ProtoWriter writer)
    {
        if (((object) obj).GetType() != typeof (pm.JoinClanReply))
            TypeModel.ThrowUnexpectedSubtype(typeof (pm.JoinClanReply), ((object) obj).GetType());
        pm.JoinClanReply.Status status = obj.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Wire numbers here run from 1 to 7, with OK last at 7, so a zero on the wire is not a
        // valid status and is rejected by Read. ERROR_CLAN_FULL, for example, is written as 08 06.
        switch (status)
        {
            case pm.JoinClanReply.Status.ERROR_REJECTED:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_PENDING_REFRESH:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_OTHER_JOIN_REQUEST:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_INVALID_CLAN:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_ALREADY_IN_CLAN:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_CLAN_FULL:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case pm.JoinClanReply.Status.OK:
                ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, (object) status);
                break;
        }
        pm.DetailedClanInfo clanInfo = obj.clanInfo;
        // clanInfo goes out as a length-delimited sub-message. StartSubItem and EndSubItem must
        // stay paired around the nested Write so that the nested bytes get their length prefix.
        if (clanInfo != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) clanInfo, writer);
            Write(clanInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Same merge loop as the other readers. A null clanInfo from the nested read leaves the
    /// current value in place.
    /// </summary>
    private static pm.JoinClanReply Read(pm.JoinClanReply obj, ProtoReader reader)
    {
        pm.JoinClanReply.Status status = new pm.JoinClanReply.Status();
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.JoinClanReply()), reader);
                    int enumValue = reader.ReadInt32();
                    switch (enumValue)
                    {
                        case 1:
                            status = pm.JoinClanReply.Status.ERROR_REJECTED;
                            break;
                        case 2:
                            status = pm.JoinClanReply.Status.ERROR_PENDING_REFRESH;
                            break;
                        case 3:
                            status = pm.JoinClanReply.Status.ERROR_OTHER_JOIN_REQUEST;
                            break;
                        case 4:
                            status = pm.JoinClanReply.Status.ERROR_INVALID_CLAN;
                            break;
                        case 5:
                            status = pm.JoinClanReply.Status.ERROR_ALREADY_IN_CLAN;
                            break;
                        case 6:
                            status = pm.JoinClanReply.Status.ERROR_CLAN_FULL;
                            break;
                        case 7:
                            status = pm.JoinClanReply.Status.OK;
                            break;
                        default:
                            reader.ThrowEnumException(typeof (pm.JoinClanReply.Status), enumValue);
                            break;
                    }
                    // Only mapped values reach this assignment. An unknown number has already
                    // thrown, leaving the object with its earlier status.
                    obj.status = status;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.JoinClanReply()), reader);
                    // The current clanInfo is passed as the merge target, so a repeated field 2 in
                    // the stream is read into the same nested instance rather than starting from
                    // scratch.
                    pm.DetailedClanInfo detailedClanInfo1 = obj.clanInfo;
                    // The token bounds the nested read to the length prefix of field 2. EndSubItem
                    // with the same token returns the reader to the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pm.DetailedClanInfo detailedClanInfo2 = Read(detailedClanInfo1, reader);
                    ProtoReader.EndSubItem(token, reader);
                    pm.DetailedClanInfo detailedClanInfo3 = detailedClanInfo2;
                    // A null result keeps the existing clanInfo rather than clearing it.
                    if (detailedClanInfo3 != null)
                    {
                        obj.clanInfo = detailedClanInfo3;
                        continue;
                    }
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.JoinClanReply()), reader);
                    reader.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object) (obj = new pm.JoinClanReply()), reader);
        return obj;
    }

    /// <summary>
    /// Standalone status writer using the same 1–7 table as the message writer, with a field-1
    /// header before the value.
    /// </summary>
    private static void Write(pm.JoinClanReply.Status value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case pm.JoinClanReply.Status.ERROR_REJECTED:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_PENDING_REFRESH:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_OTHER_JOIN_REQUEST:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_INVALID_CLAN:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_ALREADY_IN_CLAN:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case pm.JoinClanReply.Status.ERROR_CLAN_FULL:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case pm.JoinClanReply.Status.OK:
                ProtoWriter.WriteInt32(7, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, (object) value);
                break;
        }
    }

    /// <summary>
    /// Reads a bare varint into a status. 0 or anything above 7 throws.
    /// </summary>
    private static pm.JoinClanReply.Status Read(pm.JoinClanReply.Status value, ProtoReader reader)
    {
        pm.JoinClanReply.Status status;
        int enumValue = reader.ReadInt32();
        switch (enumValue)
        {
            case 1:
                status = pm.JoinClanReply.Status.ERROR_REJECTED;
                break;
            case 2:
                status = pm.JoinClanReply.Status.ERROR_PENDING_REFRESH;
                break;
            case 3:
                status = pm.JoinClanReply.Status.ERROR_OTHER_JOIN_REQUEST;
                break;
            case 4:
                status = pm.JoinClanReply.Status.ERROR_INVALID_CLAN;
                break;
            case 5:
                status = pm.JoinClanReply.Status.ERROR_ALREADY_IN_CLAN;
                break;
            case 6:
                status = pm.JoinClanReply.Status.ERROR_CLAN_FULL;
                break;
            case 7:
                status = pm.JoinClanReply.Status.OK;
                break;
            default:
                reader.ThrowEnumException(typeof (pm.JoinClanReply.Status), enumValue);
                status = new pm.JoinClanReply.Status();
                break;
        }
        return status;
    }

    /// <summary>
    /// Writes clanId unconditionally as field 1 and nothing else except extension data.
    /// </summary>
    private static void Write(pm.JoinClanRequest obj, ProtoWriter writer)
    {
        if (((object) obj).GetType() != typeof (pm.JoinClanRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof (pm.JoinClanRequest), ((object) obj).GetType());
        long clanId = obj.clanId;
        // 0 is still written (08 00). A negative clanId is written as a signed int64 varint and
        // takes ten bytes.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(clanId, writer);
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// If field 1 is absent, clanId keeps its existing or default value. If field 1 repeats, the
    /// last value read wins.
    /// </summary>
    private static pm.JoinClanRequest Read(pm.JoinClanRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.JoinClanRequest()), reader);
                    long num = reader.ReadInt64();
                    obj.clanId = num;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.JoinClanRequest()), reader);
                    reader.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object) (obj = new pm.JoinClanRequest()), reader);
        return obj;
    }

    /// <summary>
    /// Writes status as field 1, info as field 2 when non-null, and kickRefreshTime as field 3 only
    /// when its Specified flag is set.
    /// </summary>
    private static void Write(pm.KickClanMemberReply obj, ProtoWriter writer)
    {
        if (((object) obj).GetType() != typeof (pm.KickClanMemberReply))
            TypeModel.ThrowUnexpectedSubtype(typeof (pm.KickClanMemberReply), ((object) obj).GetType());
        pm.KickClanMemberReply.Status status = obj.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Here OK is 1 and the error statuses are 2 to 4, an order that differs from
        // JoinClanReply's table, so the two status enums cannot share a mapping.
        switch (status)
        {
            case pm.KickClanMemberReply.Status.OK:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case pm.KickClanMemberReply.Status.ERROR_ALREADY_KICKED:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case pm.KickClanMemberReply.Status.ERROR_INVALID_PLAYER_ID:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case pm.KickClanMemberReply.Status.ERROR_NOT_IN_CLAN:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, (object) status);
                break;
        }
        pm.DetailedClanInfo info = obj.info;
        if (info != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem((object) info, writer);
            Write(info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Presence comes from the flag, not from the value: with the flag set, kickRefreshTime 0
        // is still sent as 18 00, and with it clear, a non-zero time is not sent at all.
        if (obj.kickRefreshTimeSpecified)
        {
            int kickRefreshTime = obj.kickRefreshTime;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(kickRefreshTime, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes status, info and kickRefreshTime, and stores any other field as extension data.
    /// </summary>
    private static pm.KickClanMemberReply Read(pm.KickClanMemberReply obj, ProtoReader reader)
    {
        pm.KickClanMemberReply.Status status = new pm.KickClanMemberReply.Status();
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberReply()), reader);
                    int enumValue = reader.ReadInt32();
                    switch (enumValue)
                    {
                        case 1:
                            status = pm.KickClanMemberReply.Status.OK;
                            break;
                        case 2:
                            status = pm.KickClanMemberReply.Status.ERROR_ALREADY_KICKED;
                            break;
                        case 3:
                            status = pm.KickClanMemberReply.Status.ERROR_INVALID_PLAYER_ID;
                            break;
                        case 4:
                            status = pm.KickClanMemberReply.Status.ERROR_NOT_IN_CLAN;
                            break;
                        default:
                            reader.ThrowEnumException(typeof (pm.KickClanMemberReply.Status), enumValue);
                            break;
                    }
                    obj.status = status;
                    continue;
                case 2:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberReply()), reader);
                    pm.DetailedClanInfo detailedClanInfo1 = obj.info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    pm.DetailedClanInfo detailedClanInfo2 = Read(detailedClanInfo1, reader);
                    ProtoReader.EndSubItem(token, reader);
                    pm.DetailedClanInfo detailedClanInfo3 = detailedClanInfo2;
                    if (detailedClanInfo3 != null)
                    {
                        obj.info = detailedClanInfo3;
                        continue;
                    }
                    continue;
                case 3:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberReply()), reader);
                    // Setting the value and the flag together preserves presence across a round
                    // trip, so a field 3 read here is written again by the Write method.
                    int num = reader.ReadInt32();
                    obj.kickRefreshTime = num;
                    obj.kickRefreshTimeSpecified = true;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberReply()), reader);
                    reader.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberReply()), reader);
        return obj;
    }

    /// <summary>
    /// Standalone form of the OK=1 … ERROR_NOT_IN_CLAN=4 mapping, prefixed with a field-1 header.
    /// </summary>
    private static void Write(pm.KickClanMemberReply.Status value, ProtoWriter writer)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (value)
        {
            case pm.KickClanMemberReply.Status.OK:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case pm.KickClanMemberReply.Status.ERROR_ALREADY_KICKED:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case pm.KickClanMemberReply.Status.ERROR_INVALID_PLAYER_ID:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case pm.KickClanMemberReply.Status.ERROR_NOT_IN_CLAN:
                ProtoWriter.WriteInt32(4, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, (object) value);
                break;
        }
    }

    /// <summary>
    /// Reads a bare varint and maps it to a status. Values other than 1 to 4 throw.
    /// </summary>
    private static pm.KickClanMemberReply.Status Read(pm.KickClanMemberReply.Status value, ProtoReader reader)
    {
        pm.KickClanMemberReply.Status status;
        int enumValue = reader.ReadInt32();
        switch (enumValue)
        {
            case 1:
                status = pm.KickClanMemberReply.Status.OK;
                break;
            case 2:
                status = pm.KickClanMemberReply.Status.ERROR_ALREADY_KICKED;
                break;
            case 3:
                status = pm.KickClanMemberReply.Status.ERROR_INVALID_PLAYER_ID;
                break;
            case 4:
                status = pm.KickClanMemberReply.Status.ERROR_NOT_IN_CLAN;
                break;
            default:
                reader.ThrowEnumException(typeof (pm.KickClanMemberReply.Status), enumValue);
                status = new pm.KickClanMemberReply.Status();
                break;
        }
        return status;
    }

    /// <summary>
    /// The only known field is id (field 1), written when non-null. An empty string is still
    /// written, with a zero length.
    /// </summary>
    private static void Write(pm.KickClanMemberRequest obj, ProtoWriter writer)
    {
        if (((object) obj).GetType() != typeof (pm.KickClanMemberRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof (pm.KickClanMemberRequest), ((object) obj).GetType());
        string id = obj.id;
        if (id != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// A null string from the reader keeps the existing id. A repeated field 1 overwrites it with
    /// the last value.
    /// </summary>
    private static pm.KickClanMemberRequest Read(pm.KickClanMemberRequest obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberRequest()), reader);
                    string str = reader.ReadString();
                    if (str != null)
                    {
                        obj.id = str;
                        continue;
                    }
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberRequest()), reader);
                    reader.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        if (obj == null)
            ProtoReader.NoteObject((object) (obj = new pm.KickClanMemberRequest()), reader);
        return obj;
    }

    /// <summary>
    /// The type has no known fields, so the output consists only of whatever extension data the
    /// object carries. An instance that never went through Read encodes as an empty message.
    /// </summary>
    private static void Write(pm.KickedOutFromClanMessage obj, ProtoWriter writer)
    {
        if (((object) obj).GetType() != typeof (pm.KickedOutFromClanMessage))
            TypeModel.ThrowUnexpectedSubtype(typeof (pm.KickedOutFromClanMessage), ((object) obj).GetType());
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    /// <summary>
    /// There is no field switch: every header, whatever its number, is routed into extension data,
    /// so the full content is kept for re-sending. An empty payload still yields a fresh instance.
    /// </summary>
    private static pm.KickedOutFromClanMessage Read(pm.KickedOutFromClanMessage obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
                ProtoReader.NoteObject((object) (obj = new pm.KickedOutFromClanMessage()), reader);
            reader.AppendExtensionData((IExtensible) obj);
        }
        if (obj == null)
            ProtoReader.NoteObject((object) (obj = new pm.KickedOutFromClanMessage()), reader);
        return obj;
    }

    /// <summary>
    /// Writes status as field 1 using OK=1 and ERROR_NOT_IN_CLAN=2, followed by extension data.
    /// </summary>
    private static void Write(pm.LeaveClanReply obj, ProtoWriter writer)
    {
        if (((object) obj).GetType() != typeof (pm.LeaveClanReply))
            TypeModel.ThrowUnexpectedSubtype(typeof (pm.LeaveClanReply), ((object) obj).GetType());
        pm.LeaveClanReply.Status status = obj.status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (status)
        {
            case pm.LeaveClanReply.Status.OK:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case pm.LeaveClanReply.Status.ERROR_NOT_IN_CLAN:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, (object) status);
                break;
        }
        ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
    }

    private static pm.LeaveClanReply Read(pm.LeaveClanReply obj, ProtoReader reader)
    {
        pm.LeaveClanReply.Status status = new pm.LeaveClanReply.Status();
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.LeaveClanReply()), reader);
                    // Only 1 and 2 are accepted. 0 or any other number throws through
                    // ThrowEnumException before obj.status is changed.
                    int enumValue = reader.ReadInt32();
                    switch (enumValue)
                    {
                        case 1:
                            status = pm.LeaveClanReply.Status.OK;
                            break;
                        case 2:
                            status = pm.LeaveClanReply.Status.ERROR_NOT_IN_CLAN;
                            break;
                        default:
                            reader.ThrowEnumException(typeof (pm.LeaveClanReply.Status), enumValue);
                            break;
                    }
                    obj.status = status;
                    continue;
                default:
                    if (obj == null)
                        ProtoReader.NoteObject((object) (obj = new pm.LeaveClanReply()), reader);
                    reader.AppendExtensionData((IExtensible) obj);
                    continue;
            }
        }
        // With no fields in the stream, the caller still gets a registered LeaveClanReply whose
        // status is whatever its constructor left.
        if (obj == null)
            ProtoReader.NoteObject((object) (obj = new pm.LeaveClanReply()), reader);
        return obj;
    }
}
