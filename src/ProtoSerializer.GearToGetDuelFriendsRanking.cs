/*
 * Reads and writes the protobuf wire form of gear records, gear summaries and gear lists,
 * clan-application and clan-ranking requests and replies, the application status enum, and the
 * friends' duel ranking reply. Each message type has a static Write and a static Read. Write
 * checks the exact runtime type, emits the known fields in ascending field order and then replays
 * any stored unknown fields. Read loops over field headers, creates the object lazily on the first
 * field and sends unknown field numbers into the object's extension data. Nested messages and list
 * elements are framed by StartSubItem/EndSubItem tokens and handed to the matching overload, so a
 * reply's call passes down through each of its elements. Optional scalars travel with a Specified
 * flag that Write checks and Read sets, which keeps an absent value distinct from zero or false.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using Assets.Code.Model.Proto;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one Gear message into instance, or into a new Gear when instance is null. The loop
    /// ends when ReadFieldHeader returns zero at the end of the current message or sub-item, so
    /// fields may arrive in any order. A scalar field that appears twice keeps its last value.
    /// </summary>
    private static Assets.Code.Model.Proto.Gear Read(Assets.Code.Model.Proto.Gear instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    // The Gear is created only when the first field arrives. NoteObject registers
                    // the new object with the reader before any field is stored on it.
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Gear(), source);
                    // Field 1 is an unsigned varint. Setting profficencyPointsSpecified marks it
                    // present, so a 0 that was actually sent stays distinct from a value that
                    // never arrived.
                    uint num = source.ReadUInt32();
                    instance.profficencyPoints = num;
                    instance.profficencyPointsSpecified = true;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Gear(), source);
                    string str;
                    // The id is assigned only when ReadString gives a non-null string, but
                    // idSpecified is set either way. Presence therefore follows the wire and not
                    // the value.
                    if ((str = source.ReadString()) != null)
                        instance.id = str;
                    instance.idSpecified = true;
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Gear(), source);
                    // Field 3 is a varint boolean. Its Specified flag records that a false was
                    // really sent, so the writer will send it back.
                    bool flag = source.ReadBoolean();
                    instance.isPremium = flag;
                    instance.isPremiumSpecified = true;
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Gear(), source);
                    // Field 4 is a repeated PerkSlot message. The field number is remembered so
                    // the loop below can take every consecutive occurrence in one pass.
                    List<Assets.Code.Model.Proto.PerkSlot> perks = instance.perks;
                    if (perks == null)
                        perks = instance.perks = new List<Assets.Code.Model.Proto.PerkSlot>();
                    int fieldNumber = source.FieldNumber;
                    // TryReadFieldHeader at the end of the loop consumes the next header only if
                    // it repeats this field number; otherwise the header is left for the outer
                    // loop. For example, headers 4, 4, 2 read two perks here and then hand field 2
                    // back to the switch.
                    do
                    {
                        List<Assets.Code.Model.Proto.PerkSlot> perkSlotList = perks;
                        // StartSubItem reads the element's length prefix and limits the reader to
                        // it. EndSubItem with the same token checks that the element was fully
                        // consumed and restores the outer limit, so the two calls must always be
                        // paired.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the PerkSlot reader build a fresh element for each
                        // occurrence instead of merging into an earlier one.
                        Assets.Code.Model.Proto.PerkSlot perkSlot = ProtoSerializer.Read((Assets.Code.Model.Proto.PerkSlot) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        perkSlotList.Add(perkSlot);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Gear(), source);
                    // Any field number other than 1 to 4 is kept as raw bytes in the object's
                    // extension data, so writing the same object sends those bytes back unchanged.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
                }
            }
        // A message with no fields still yields an empty Gear, so a call with a null instance
        // never returns null.
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.Gear(), source);
        return instance;
    }

    /// <summary>
    /// Writes a GearSimpleInfo as fields 1 to 4 in ascending order, followed by its extension data.
    /// When the object is nested, the caller frames it with a length prefix.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GearSimpleInfo instance, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects subclasses, because this writer knows only GearSimpleInfo's
        // own fields.
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GearSimpleInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GearSimpleInfo), ((object) instance).GetType());
        }
        // gearId is sent only when it is flagged as specified and is also non-null. A specified
        // null id writes nothing and reads back as unspecified.
        if (instance.gearIdSpecified)
        {
            string gearId = instance.gearId;
            if (gearId != null)
            {
                // WireType.String is protobuf's length-delimited type, used here for text and for
                // nested messages alike.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(gearId, dest);
            }
        }
        List<Assets.Code.Model.Proto.PerkInSlot> perkInfo = instance.perkInfo;
        if (perkInfo != null)
        {
            // Each element becomes its own field-2 record with a length prefix. An empty list
            // writes no bytes, so an empty list and a null list look the same on the wire.
            List<Assets.Code.Model.Proto.PerkInSlot>.Enumerator enumerator = perkInfo.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.PerkInSlot current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                // after the element's Write has run. Nothing else may be written between the two
                // calls.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                ProtoSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // isPremium is written only when flagged. A deliberate false becomes field 3 with value 0,
        // while an unflagged value emits no bytes at all.
        if (instance.isPremiumSpecified)
        {
            bool isPremium = instance.isPremium;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(isPremium, dest);
        }
        if (instance.levelSpecified)
        {
            // level is a plain int32 varint: 5 encodes as header 0x20 followed by 0x05. A negative
            // level is sign-extended into a ten-byte varint.
            int level = instance.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        // Unknown fields kept by Read always go out last, after every known field.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Mirrors the GearSimpleInfo writer. Fields 1 to 4 restore their values together with the
    /// Specified flags, and every other field number goes to extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.GearSimpleInfo Read(Assets.Code.Model.Proto.GearSimpleInfo instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearSimpleInfo(), source);
                    string str;
                    if ((str = source.ReadString()) != null)
                        instance.gearId = str;
                    instance.gearIdSpecified = true;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearSimpleInfo(), source);
                    // Field 2 holds PerkInSlot messages. Consecutive occurrences are grouped in
                    // one pass, and each one is decoded into a new object.
                    List<Assets.Code.Model.Proto.PerkInSlot> perkInfo = instance.perkInfo;
                    if (perkInfo == null)
                        perkInfo = instance.perkInfo = new List<Assets.Code.Model.Proto.PerkInSlot>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.PerkInSlot> perkInSlotList = perkInfo;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.PerkInSlot perkInSlot = ProtoSerializer.Read((Assets.Code.Model.Proto.PerkInSlot) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        perkInSlotList.Add(perkInSlot);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearSimpleInfo(), source);
                    bool flag = source.ReadBoolean();
                    instance.isPremium = flag;
                    instance.isPremiumSpecified = true;
                    continue;
                }
                case 4:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearSimpleInfo(), source);
                    // Field 4 reads back the int32 level, including the ten-byte negative form.
                    int num = source.ReadInt32();
                    instance.level = num;
                    instance.levelSpecified = true;
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearSimpleInfo(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
                }
            }
        // An empty message still returns a new GearSimpleInfo with no Specified flags set by this
        // reader.
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearSimpleInfo(), source);
        return instance;
    }

    /// <summary>
    /// Writes a gear list message. refreshTime has no Specified flag and is always written, even
    /// when 0, which encodes as 0x08 0x00. Each Gear then follows as a framed field-2 record, and
    /// extension data comes last.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GearsInfo instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GearsInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GearsInfo), ((object) instance).GetType());
        }
        // Because field 1 is unconditional, every GearsInfo on the wire carries at least these two
        // bytes.
        int refreshTime = instance.refreshTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(refreshTime, dest);
        List<Assets.Code.Model.Proto.Gear> gears = instance.gears;
        if (gears != null)
        {
            List<Assets.Code.Model.Proto.Gear>.Enumerator enumerator = gears.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.Gear current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // The Gear writer runs between the token calls, so its length prefix covers
                // exactly that Gear's bytes.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, dest);
                ProtoSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a gear list message. refreshTime is stored without a presence flag, so a message that
    /// lacks field 1 leaves whatever the instance already held, or what a new GearsInfo holds.
    /// </summary>
    private static Assets.Code.Model.Proto.GearsInfo Read(Assets.Code.Model.Proto.GearsInfo instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearsInfo(), source);
                    int num = source.ReadInt32();
                    instance.refreshTime = num;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearsInfo(), source);
                    List<Assets.Code.Model.Proto.Gear> gears = instance.gears;
                    if (gears == null)
                        gears = instance.gears = new List<Assets.Code.Model.Proto.Gear>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.Gear> gearList = gears;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is decoded by the Gear reader with a null instance, so
                        // every occurrence of field 2 becomes a separate Gear in the list.
                        Assets.Code.Model.Proto.Gear gear = ProtoSerializer.Read((Assets.Code.Model.Proto.Gear) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        gearList.Add(gear);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearsInfo(), source);
                    // Unknown fields of the list message are kept on the GearsInfo itself, not on
                    // any Gear inside it.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
                }
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GearsInfo(), source);
        return instance;
    }

    /// <summary>
    /// Writes a clan-applications reply. The status is always sent as field 1, then the optional
    /// clan info as field 2, then each application as field 3, and finally extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GetClanApplicationsReply instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GetClanApplicationsReply))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GetClanApplicationsReply), ((object) instance).GetType());
        }
        Assets.Code.Model.Proto.GetClanApplicationsReply.Status status = instance.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The enum is mapped by name rather than by its numeric value: PLAYER_NO_CLAN sends 1,
        // NO_SUPERVISOR_RIGHTS sends 2 and OK sends 3. Any other value goes to ThrowEnumException
        // instead of being sent.
        switch (status)
        {
            case Assets.Code.Model.Proto.GetClanApplicationsReply.Status.PLAYER_NO_CLAN:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Assets.Code.Model.Proto.GetClanApplicationsReply.Status.NO_SUPERVISOR_RIGHTS:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Assets.Code.Model.Proto.GetClanApplicationsReply.Status.OK:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) status);
                break;
        }
        Assets.Code.Model.Proto.DetailedClanInfo info = instance.info;
        // info is optional, so a null info writes no field 2 at all.
        if (info != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) info, dest);
            ProtoSerializer.Write(info, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        List<Assets.Code.Model.Proto.ClanApplicationInfo> applications = instance.applications;
        if (applications != null)
        {
            // Every application becomes its own framed field-3 record, written in list order.
            List<Assets.Code.Model.Proto.ClanApplicationInfo>.Enumerator enumerator = applications.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.ClanApplicationInfo current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
                ProtoSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a clan-applications reply. The status is built in a local that starts at the enum's
    /// default and is copied to the instance each time field 1 arrives, so a repeated status field
    /// ends with its last value.
    /// </summary>
    private static Assets.Code.Model.Proto.GetClanApplicationsReply Read(Assets.Code.Model.Proto.GetClanApplicationsReply instance, ProtoBuf.ProtoReader source)
    {
        Assets.Code.Model.Proto.GetClanApplicationsReply.Status status = new Assets.Code.Model.Proto.GetClanApplicationsReply.Status();
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanApplicationsReply(), source);
                    int value = source.ReadInt32();
                    // Wire value 2, for example, maps to NO_SUPERVISOR_RIGHTS. A value outside 1
                    // to 3 goes to ThrowEnumException instead of being stored as an unnamed enum
                    // value.
                    switch (value)
                    {
                        case 1:
                            status = Assets.Code.Model.Proto.GetClanApplicationsReply.Status.PLAYER_NO_CLAN;
                            break;
                        case 2:
                            status = Assets.Code.Model.Proto.GetClanApplicationsReply.Status.NO_SUPERVISOR_RIGHTS;
                            break;
                        case 3:
                            status = Assets.Code.Model.Proto.GetClanApplicationsReply.Status.OK;
                            break;
                        default:
                            source.ThrowEnumException(typeof(Assets.Code.Model.Proto.GetClanApplicationsReply.Status), value);
                            break;
                    }
                    instance.status = status;
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanApplicationsReply(), source);
                    // The existing info is passed in, so a second field 2 merges into the same
                    // DetailedClanInfo instead of replacing it, as protobuf does for singular
                    // message fields.
                    Assets.Code.Model.Proto.DetailedClanInfo info1 = instance.info;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.DetailedClanInfo info2 = ProtoSerializer.Read(info1, source);
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    Assets.Code.Model.Proto.DetailedClanInfo detailedClanInfo = info2;
                    // instance.info is replaced only when the nested read yields an object.
                    if (detailedClanInfo != null)
                        instance.info = detailedClanInfo;
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanApplicationsReply(), source);
                    List<Assets.Code.Model.Proto.ClanApplicationInfo> applications = instance.applications;
                    if (applications == null)
                        applications = instance.applications = new List<Assets.Code.Model.Proto.ClanApplicationInfo>();
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.ClanApplicationInfo> infoList = applications;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each application is decoded into a new ClanApplicationInfo with a null
                        // instance, so repeated field-3 records never merge with each other.
                        Assets.Code.Model.Proto.ClanApplicationInfo applicationInfo = ProtoSerializer.Read((Assets.Code.Model.Proto.ClanApplicationInfo) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        infoList.Add(applicationInfo);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanApplicationsReply(), source);
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
                }
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanApplicationsReply(), source);
        return instance;
    }

    /// <summary>
    /// Writes a bare Status as field 1, using the same name-to-number mapping as the reply writer.
    /// A value outside the three names goes to ThrowEnumException.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GetClanApplicationsReply.Status instance, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (instance)
        {
            case Assets.Code.Model.Proto.GetClanApplicationsReply.Status.PLAYER_NO_CLAN:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case Assets.Code.Model.Proto.GetClanApplicationsReply.Status.NO_SUPERVISOR_RIGHTS:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case Assets.Code.Model.Proto.GetClanApplicationsReply.Status.OK:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, (object) instance);
                break;
        }
    }

    /// <summary>
    /// Reads a bare Status from an int32 whose field header the caller has already consumed, using
    /// the same mapping from 1 to 3.
    /// </summary>
    private static Assets.Code.Model.Proto.GetClanApplicationsReply.Status Read(Assets.Code.Model.Proto.GetClanApplicationsReply.Status instance, ProtoBuf.ProtoReader source)
    {
        int value = source.ReadInt32();
        switch (value)
        {
            case 1:
                return Assets.Code.Model.Proto.GetClanApplicationsReply.Status.PLAYER_NO_CLAN;
            case 2:
                return Assets.Code.Model.Proto.GetClanApplicationsReply.Status.NO_SUPERVISOR_RIGHTS;
            case 3:
                return Assets.Code.Model.Proto.GetClanApplicationsReply.Status.OK;
            default:
                source.ThrowEnumException(typeof(Assets.Code.Model.Proto.GetClanApplicationsReply.Status), value);
                // The language requires every path to return a value, so this return is here for
                // that rule only; ThrowEnumException is reached first for unmapped numbers.
                return default(Assets.Code.Model.Proto.GetClanApplicationsReply.Status);
        }
    }

    /// <summary>
    /// The request has no known fields, so its only content is replayed extension data. A request
    /// with no stored extension data encodes as zero bytes.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GetClanApplicationsRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GetClanApplicationsRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GetClanApplicationsRequest), ((object) instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Every field header is unknown here, so the loop only stores each field in extension data.
    /// The object is created on the first field, or at the end if the message was empty.
    /// </summary>
    private static Assets.Code.Model.Proto.GetClanApplicationsRequest Read(Assets.Code.Model.Proto.GetClanApplicationsRequest instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
                ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanApplicationsRequest(), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
        }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanApplicationsRequest(), source);
        return instance;
    }

    /// <summary>
    /// Writes a clan-ranking reply. The entries go first as repeated field 1, then the caller's
    /// clan place and trophies as fields 2 and 3, each sent only when its Specified flag is set.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GetClanRankingReply instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GetClanRankingReply))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GetClanRankingReply), ((object) instance).GetType());
        }
        List<Assets.Code.Model.Proto.ClanRankingEntry> entries = instance.entries;
        if (entries != null)
        {
            List<Assets.Code.Model.Proto.ClanRankingEntry>.Enumerator enumerator = entries.GetEnumerator();
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.ClanRankingEntry current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
                // Each ClanRankingEntry is written by its own overload inside the token pair, so
                // the outer reply never needs to know the entry's size in advance.
                ProtoSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // A place of 0 with myClanPlaceSpecified set is still sent, which keeps a real place of 0
        // distinct from an absent place.
        if (instance.myClanPlaceSpecified)
        {
            int myClanPlace = instance.myClanPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(myClanPlace, dest);
        }
        // Trophies follow the same rule. For example, 300 trophies encode as header 0x18 followed
        // by 0xAC 0x02.
        if (instance.myClanTrophiesSpecified)
        {
            int myClanTrophies = instance.myClanTrophies;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(myClanTrophies, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Reads a clan-ranking reply. Field 1 elements are decoded into new ClanRankingEntry objects,
    /// while fields 2 and 3 set their values and turn on their Specified flags.
    /// </summary>
    private static Assets.Code.Model.Proto.GetClanRankingReply Read(Assets.Code.Model.Proto.GetClanRankingReply instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanRankingReply(), source);
                    List<Assets.Code.Model.Proto.ClanRankingEntry> entries = instance.entries;
                    if (entries == null)
                        entries = instance.entries = new List<Assets.Code.Model.Proto.ClanRankingEntry>();
                    // Consecutive field-1 records are read in this one inner loop. If a different
                    // field comes between entries, the list is resumed on the next field-1 header.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Assets.Code.Model.Proto.ClanRankingEntry> rankingEntryList = entries;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        Assets.Code.Model.Proto.ClanRankingEntry rankingEntry = ProtoSerializer.Read((Assets.Code.Model.Proto.ClanRankingEntry) null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        rankingEntryList.Add(rankingEntry);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 2:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanRankingReply(), source);
                    int num = source.ReadInt32();
                    instance.myClanPlace = num;
                    instance.myClanPlaceSpecified = true;
                    continue;
                }
                case 3:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanRankingReply(), source);
                    int num = source.ReadInt32();
                    instance.myClanTrophies = num;
                    instance.myClanTrophiesSpecified = true;
                    continue;
                }
                default:
                {
                    if (instance == null)
                        ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanRankingReply(), source);
                    // Unknown fields in the reply are kept for a later Write, the same way as in
                    // the gear messages.
                    source.AppendExtensionData((ProtoBuf.IExtensible) instance);
                    continue;
                }
            }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanRankingReply(), source);
        return instance;
    }

    /// <summary>
    /// Like the applications request, this message carries nothing but extension data, and only the
    /// exact type check can fail.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GetClanRankingRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GetClanRankingRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GetClanRankingRequest), ((object) instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// Any field found in a ranking request is unknown to this reader and goes straight into
    /// extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.GetClanRankingRequest Read(Assets.Code.Model.Proto.GetClanRankingRequest instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
                ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanRankingRequest(), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
        }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanRankingRequest(), source);
        return instance;
    }

    /// <summary>
    /// The clan wall request follows the same shape: an exact-type check, then replay of stored
    /// unknown fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GetClanWallRequest instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GetClanWallRequest))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GetClanWallRequest), ((object) instance).GetType());
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }

    /// <summary>
    /// The reader stores every field as extension data and always returns an object, even for zero
    /// bytes of input.
    /// </summary>
    private static Assets.Code.Model.Proto.GetClanWallRequest Read(Assets.Code.Model.Proto.GetClanWallRequest instance, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (instance == null)
                ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanWallRequest(), source);
            source.AppendExtensionData((ProtoBuf.IExtensible) instance);
        }
        if (instance == null)
            ProtoBuf.ProtoReader.NoteObject(instance = new Assets.Code.Model.Proto.GetClanWallRequest(), source);
        return instance;
    }

    /// <summary>
    /// Writes the friends' duel ranking reply. Each friend is a DuelRankingEntry sub-item in field
    /// 1, followed by myPlace as field 2 and points as field 3, each only when flagged, and then
    /// extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.GetDuelFriendsRankingReply instance, ProtoBuf.ProtoWriter dest)
    {
        if (((object) instance).GetType() != typeof (Assets.Code.Model.Proto.GetDuelFriendsRankingReply))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Assets.Code.Model.Proto.GetDuelFriendsRankingReply), ((object) instance).GetType());
        }
        List<Assets.Code.Model.Proto.DuelRankingEntry> friends = instance.friends;
        if (friends != null)
        {
            List<Assets.Code.Model.Proto.DuelRankingEntry>.Enumerator enumerator = friends.GetEnumerator();
            // List order is kept on the wire, so a reader sees the friends in the same order they
            // had in the list.
            while (enumerator.MoveNext())
            {
                Assets.Code.Model.Proto.DuelRankingEntry current = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, dest);
                ProtoSerializer.Write(current, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        if (instance.myPlaceSpecified)
        {
            int myPlace = instance.myPlace;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(myPlace, dest);
        }
        // points uses the same plain int32 varint as myPlace. An unflagged points value emits no
        // bytes, whatever number it holds.
        if (instance.pointsSpecified)
        {
            int points = instance.points;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(points, dest);
        }
        // Extension data is written last here too, so unknown fields that arrived with this reply
        // are sent back after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) instance, dest);
    }
}
