/*
 * Reads and writes the login, lure, lure-reward, key–value entry and mark-as-seen messages field
 * by field, using protobuf-net's ProtoReader and ProtoWriter. Each Write checks the exact runtime
 * type and emits each field as a header with a wire type followed by the value, in ascending
 * field-number order. Nested messages go inside length-prefixed sub-items, and any unknown fields
 * stored on the object are appended at the end. Each Read loops over field headers until
 * ReadFieldHeader returns zero, creates the target object when the first field arrives (or at the
 * end if none do), and registers it with NoteObject. Optional fields carry a Specified flag that
 * Write checks and Read sets, so a read-then-write round trip emits the same optional fields.
 */
using Assets.Code.Model.Proto;
using global::System;
using ProtoBuf;
using ProtoBuf.Meta;
using global::System.Collections.Generic;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Decodes a LoginReply from the reader's current message or sub-item. A non-null value has the
    /// read fields merged into it, and a null value gets a new object. The loop ends when
    /// ReadFieldHeader yields zero, which happens at the end of the enclosing sub-item or stream.
    /// </summary>
    private static LoginReply Read(LoginReply value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    // The object is created only once a field is actually present. NoteObject
                    // registers it with the reader before any nested read so reference tracking
                    // sees it. The same guard repeats in every case, so whichever field comes
                    // first creates the object.
                    if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__playerId = reader.ReadString();
                    // A null string is skipped, so an existing playerId on a passed-in value is
                    // kept rather than cleared.
                    if(__pbn__playerId != null) value.playerId = __pbn__playerId;
                    break;
                case 2:
                    if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__registration = reader.ReadBoolean();
                    // registration has no Specified flag, so a false on the wire looks the same as
                    // a field that was never sent.
                    value.registration = __pbn__registration;
                    break;
                case 4:
                    if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    // The current modelPatch is passed in so AppendBytes can join a repeated
                    // occurrence of field 4 onto bytes already read instead of replacing them. The
                    // Specified flag is set whenever the field appears, even with an empty
                    // payload.
                    var __pbn__modelPatch = ProtoReader.AppendBytes(value.modelPatch, reader);
                    if(__pbn__modelPatch != null) value.modelPatch = __pbn__modelPatch;
                    value.modelPatchSpecified = true;
                    break;
                case 5:
                    if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__modelMD5 = reader.ReadString();
                    if(__pbn__modelMD5 != null) value.modelMD5 = __pbn__modelMD5;
                    break;
                case 6:
                    {
                        if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                        // Repeated field 6: each Lockit is its own length-prefixed entry carrying
                        // the same field number. When value.lockits already holds a list, entries
                        // are added after its current items.
                        List<Lockit> __pbn__lockits = value.lockits;
                        if (__pbn__lockits == null) { __pbn__lockits = value.lockits = new List<Lockit>(); }
                        // The field number is captured so TryReadFieldHeader below consumes the
                        // next header only when it is another field 6 entry. Any other header is
                        // left for the outer loop. For example, three lockits in a row are read in
                        // three passes of this do-while without returning to the switch.
                        int lockitsField = reader.FieldNumber;
                        do {
                            List<Lockit> lockits = __pbn__lockits;
                            // StartSubItem limits the reader to this entry's length. EndSubItem
                            // must receive the same token to check that the entry was fully
                            // consumed and to restore the outer limit; skipping it would leave the
                            // reader bounded by the inner entry.
                            SubItemToken lockitToken = ProtoReader.StartSubItem(reader);
                            // Each element starts from null, so Read(Lockit) builds a fresh object
                            // rather than merging into the previous element.
                            Lockit lockit = Read((Lockit)null, reader);
                            ProtoReader.EndSubItem(lockitToken, reader);
                            lockits.Add(lockit);
                        }
                        while (reader.TryReadFieldHeader(lockitsField));
                        break;
                    }
                case 7:
                    if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__playerNumber = reader.ReadInt32();
                    value.playerNumber = __pbn__playerNumber;
                    break;
                case 8:
                    if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    // The existing rodo is handed to Read, so a second occurrence of field 8
                    // merges into the first instead of replacing it.
                    NeedRodoClaimMessage existingRodo = value.rodo;
                    SubItemToken rodoToken = ProtoReader.StartSubItem(reader);
                    NeedRodoClaimMessage claimMessage = Read(existingRodo, reader);
                    ProtoReader.EndSubItem(rodoToken, reader);
                    NeedRodoClaimMessage __pbn__rodo = claimMessage;
                    // Read returns its input or a new object, so the null check only guards the
                    // assignment and keeps any existing rodo.
                    if(__pbn__rodo != null) value.rodo = __pbn__rodo;
                    break;
                default:
                    if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    // Unknown field numbers are stored on the object as extension data so they are
                    // kept with it. Field 3 has no case here, so it also lands in this branch.
                    reader.AppendExtensionData(value);
                    break;
            }
        // An empty message still yields a registered, default-constructed LoginReply rather than
        // null.
        if (value == null) { LoginReply __newRef = new LoginReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    /// <summary>
    /// Encodes a LoginRequest in ascending field order: 6, 7, 9, 10, 11, 12, 13, 15, 16, 17. Null
    /// references are omitted rather than written as empty values, so the reader keeps its defaults
    /// for them.
    /// </summary>
    private static void Write(LoginRequest value, ProtoWriter dest)
    {
        // Only the exact LoginRequest type is accepted. A subclass could have fields this method
        // never writes, so ThrowUnexpectedSubtype rejects it.
        if ((value.GetType() != typeof(LoginRequest))) { TypeModel.ThrowUnexpectedSubtype(typeof(LoginRequest), value.GetType()); }
        DeviceInfo __pbn__deviceInfo = value.deviceInfo;
        // One token variable serves every sub-item below; each StartSubItem is closed by its
        // EndSubItem before the next one opens.
        SubItemToken token;
        if(__pbn__deviceInfo != null)
        {
            // deviceInfo goes out as a length-delimited sub-item. StartSubItem opens it,
            // Write(DeviceInfo) fills the body, and EndSubItem completes the length prefix.
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            token = ProtoWriter.StartSubItem(__pbn__deviceInfo, dest);
            Write(__pbn__deviceInfo, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        string __pbn__osVersion = value.osVersion;
        if(__pbn__osVersion != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(__pbn__osVersion, dest);
        }
        List<AppLinkData> __pbn__appLinkData = value.appLinkData;
        if(__pbn__appLinkData != null)
        {
            // Each AppLinkData element is written as a separate field 9 entry with its own header
            // and length. A null or empty list writes nothing, and Read gathers consecutive
            // entries back into a list.
            List<AppLinkData>.Enumerator appLinkDataEnumerator = __pbn__appLinkData.GetEnumerator();
            try
            {
                while (appLinkDataEnumerator.MoveNext())
                {
                    AppLinkData current = appLinkDataEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    token = ProtoWriter.StartSubItem(current, dest);
                    Write(current, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            finally
            {
                // Disposing in finally releases the enumerator even if writing an element throws.
                appLinkDataEnumerator.Dispose();
            }
        }
        // facebookUserId is written only when its Specified flag is set and the string is
        // non-null. If either is missing, the field is dropped.
        if(value.facebookUserIdSpecified)
        {
            string __pbn__facebookUserId = value.facebookUserId;
            if(__pbn__facebookUserId != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(__pbn__facebookUserId, dest);
            }
        }
        OperatingSystemType osType = value.osType;
        // osType is always written, even for ANDROID, which maps to 0, because the header is
        // emitted before the switch. The numbers here must stay in step with the table in
        // Read(LoginRequest).
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
        switch (osType)
        {
            case OperatingSystemType.ANDROID:
                ProtoWriter.WriteInt32(0, dest);
                break;
            case OperatingSystemType.IOS:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case OperatingSystemType.WINDOWS:
                ProtoWriter.WriteInt32(2, dest);
                break;
            default:
                // Any other enum value, such as one cast from an out-of-range integer, makes
                // ThrowEnumException fail the write after the field header has already been
                // emitted.
                ProtoWriter.ThrowEnumException(dest, osType);
                break;
        }
        // language follows the same rule as facebookUserId: both the Specified flag and a non-null
        // string are needed.
        if(value.languageSpecified)
        {
            string __pbn__language = value.language;
            if(__pbn__language != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(__pbn__language, dest);
            }
        }
        string __pbn__authId = value.authId;
        if(__pbn__authId != null)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
            ProtoWriter.WriteString(__pbn__authId, dest);
        }
        string __pbn__modelHash = value.modelHash;
        if(__pbn__modelHash != null)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
            ProtoWriter.WriteString(__pbn__modelHash, dest);
        }
        // fbAccessToken also needs its Specified flag and a non-null value before field 16 is
        // written.
        if(value.fbAccessTokenSpecified)
        {
            string __pbn__fbAccessToken = value.fbAccessToken;
            if(__pbn__fbAccessToken != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                ProtoWriter.WriteString(__pbn__fbAccessToken, dest);
            }
        }
        string __pbn__platform = value.platform;
        if(__pbn__platform != null)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
            ProtoWriter.WriteString(__pbn__platform, dest);
        }
        // Unknown fields kept from an earlier Read are appended last, after all known fields, so
        // data this type does not model is passed through.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a LoginRequest, merging into value when one is given. The field numbers and enum
    /// table mirror Write(LoginRequest), and unknown fields go to extension data.
    /// </summary>
    private static LoginRequest Read(LoginRequest value, ProtoReader reader)
    {
        OperatingSystemType type;
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 6:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    // The existing deviceInfo is passed so that repeated occurrences of field 6
                    // merge into one object.
                    DeviceInfo deviceInfo = value.deviceInfo;
                    SubItemToken deviceInfoToken = ProtoReader.StartSubItem(reader);
                    DeviceInfo readDeviceInfo = Read(deviceInfo, reader);
                    ProtoReader.EndSubItem(deviceInfoToken, reader);
                    DeviceInfo __pbn__deviceInfo = readDeviceInfo;
                    if(__pbn__deviceInfo != null) value.deviceInfo = __pbn__deviceInfo;
                    break;
                case 7:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__osVersion = reader.ReadString();
                    if(__pbn__osVersion != null) value.osVersion = __pbn__osVersion;
                    break;
                case 9:
                    {
                        if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                        List<AppLinkData> __pbn__appLinkData = value.appLinkData;
                        if (__pbn__appLinkData == null) { __pbn__appLinkData = value.appLinkData = new List<AppLinkData>(); }
                        // Captured so TryReadFieldHeader only continues the do-while for further
                        // field 9 entries. New entries are added after any items already in
                        // value.appLinkData.
                        int appLinkDataField = reader.FieldNumber;
                        do {
                            List<AppLinkData> appLinkDataList = __pbn__appLinkData;
                            SubItemToken appLinkDataToken = ProtoReader.StartSubItem(reader);
                            // Each AppLinkData starts from null, so every entry becomes its own
                            // object.
                            AppLinkData data = Read((AppLinkData)null, reader);
                            ProtoReader.EndSubItem(appLinkDataToken, reader);
                            appLinkDataList.Add(data);
                        }
                        while (reader.TryReadFieldHeader(appLinkDataField));
                        break;
                    }
                case 10:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__facebookUserId = reader.ReadString();
                    if(__pbn__facebookUserId != null) value.facebookUserId = __pbn__facebookUserId;
                    // Setting the Specified flag means a later Write of this object emits field 10
                    // again.
                    value.facebookUserIdSpecified = true;
                    break;
                case 11:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    int osTypeValue = reader.ReadInt32();
                    // The wire integer is mapped back by the same table Write uses: 0 is ANDROID,
                    // 1 is IOS and 2 is WINDOWS. For example, a stored 2 becomes WINDOWS.
                    switch (osTypeValue)
                    {
                        case 0:
                            type = OperatingSystemType.ANDROID;
                            break;
                        case 1:
                            type = OperatingSystemType.IOS;
                            break;
                        case 2:
                            type = OperatingSystemType.WINDOWS;
                            break;
                        default:
                            // Any other number fails the read through ThrowEnumException. The
                            // default assignment only gives type a value on this path.
                            reader.ThrowEnumException(typeof(OperatingSystemType), osTypeValue);
                            type = default(OperatingSystemType);
                            break;
                    }
                    value.osType = type;
                    break;
                case 12:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__language = reader.ReadString();
                    if(__pbn__language != null) value.language = __pbn__language;
                    // Marking language as specified keeps field 12 in the output when the object
                    // is written back.
                    value.languageSpecified = true;
                    break;
                case 13:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__authId = reader.ReadString();
                    if(__pbn__authId != null) value.authId = __pbn__authId;
                    break;
                case 15:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__modelHash = reader.ReadString();
                    if(__pbn__modelHash != null) value.modelHash = __pbn__modelHash;
                    break;
                // 0x10 and 0x11 are fields 16 and 17, matching fbAccessToken and platform in
                // Write.
                case 0x10:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__fbAccessToken = reader.ReadString();
                    if(__pbn__fbAccessToken != null) value.fbAccessToken = __pbn__fbAccessToken;
                    value.fbAccessTokenSpecified = true;
                    break;
                case 0x11:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__platform = reader.ReadString();
                    if(__pbn__platform != null) value.platform = __pbn__platform;
                    break;
                default:
                    if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    reader.AppendExtensionData(value);
                    break;
            }
        // A LoginRequest with no fields still comes back as a registered empty object.
        if (value == null) { LoginRequest __newRef = new LoginRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    /// <summary>
    /// Encodes a Lure. id is written when non-null. level, amount and isNew are written on every
    /// call, so a zero or false still takes up a field. timeToDeliver and uses appear only when
    /// their Specified flags are set.
    /// </summary>
    private static void Write(Lure value, ProtoWriter dest)
    {
        if ((value.GetType() != typeof(Lure))) { TypeModel.ThrowUnexpectedSubtype(typeof(Lure), value.GetType()); }
        string __pbn__id = value.id;
        if(__pbn__id != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(__pbn__id, dest);
        }
        uint level = value.level;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // Unsigned values go out as base-128 varints: a level of 5 takes one byte, while 300 needs
        // two.
        ProtoWriter.WriteUInt32(level, dest);
        uint amount = value.amount;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(amount, dest);
        bool isNew = value.isNew;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isNew, dest);
        // Without the flag, timeToDeliver is left out even when it is non-zero, and a reader keeps
        // whatever default it has.
        if(value.timeToDeliverSpecified)
        {
            uint timeToDeliver = value.timeToDeliver;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(timeToDeliver, dest);
        }
        if(value.usesSpecified)
        {
            uint uses = value.uses;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(uses, dest);
        }
        // Extension data captured by Read(Lure) is written after the known fields 1 to 6.
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a Lure, merging into value when given. Fields 2 to 4 have no Specified flags and are
    /// simply overwritten when present.
    /// </summary>
    private static Lure Read(Lure value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__id = reader.ReadString();
                    if(__pbn__id != null) value.id = __pbn__id;
                    break;
                case 2:
                    if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__level = reader.ReadUInt32();
                    value.level = __pbn__level;
                    break;
                case 3:
                    if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__amount = reader.ReadUInt32();
                    value.amount = __pbn__amount;
                    break;
                case 4:
                    if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__isNew = reader.ReadBoolean();
                    value.isNew = __pbn__isNew;
                    break;
                case 5:
                {
                    if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__timeToDeliver = reader.ReadUInt32();
                    // Reading field 5 sets timeToDeliverSpecified, so the value survives a Write
                    // of the same object, even when it is zero.
                    value.timeToDeliver = __pbn__timeToDeliver;
                    value.timeToDeliverSpecified = true;
                    break;
                }
                case 6:
                    if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__uses = reader.ReadUInt32();
                    value.uses = __pbn__uses;
                    // usesSpecified is set the same way, so a zero uses count read from the wire
                    // is still written back.
                    value.usesSpecified = true;
                    break;
                default:
                    if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    // Field numbers other than 1 to 6 are kept as extension data.
                    reader.AppendExtensionData(value);
                    break;
            }
        if (value == null) { Lure __newRef = new Lure(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    /// <summary>
    /// Encodes a LureFromBooster: lureId when it is non-null, then amount on every call.
    /// </summary>
    private static void Write(LureFromBooster value, ProtoWriter dest)
    {
        if ((value.GetType() != typeof(LureFromBooster))) { TypeModel.ThrowUnexpectedSubtype(typeof(LureFromBooster), value.GetType()); }
        string __pbn__lureId = value.lureId;
        if(__pbn__lureId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(__pbn__lureId, dest);
        }
        int amount = value.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // amount is signed and written with WriteInt32, so a negative value such as -1 becomes a
        // ten-byte varint. Read decodes it with ReadInt32.
        ProtoWriter.WriteInt32(amount, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a LureFromBooster. A null lureId from the reader leaves the current one in place.
    /// </summary>
    private static LureFromBooster Read(LureFromBooster value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { LureFromBooster __newRef = new LureFromBooster(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__lureId = reader.ReadString();
                    if(__pbn__lureId != null) value.lureId = __pbn__lureId;
                    break;
                case 2:
                    if (value == null) { LureFromBooster __newRef = new LureFromBooster(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__amount = reader.ReadInt32();
                    value.amount = __pbn__amount;
                    break;
                default:
                    if (value == null) { LureFromBooster __newRef = new LureFromBooster(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    reader.AppendExtensionData(value);
                    break;
            }
        if (value == null) { LureFromBooster __newRef = new LureFromBooster(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    /// <summary>
    /// Encodes one key–value entry: the key string when it is non-null, and the unsigned value on
    /// every call, so a value of 0 is still sent.
    /// </summary>
    private static void Write(MapField value, ProtoWriter dest)
    {
        if ((value.GetType() != typeof(MapField))) { TypeModel.ThrowUnexpectedSubtype(typeof(MapField), value.GetType()); }
        string __pbn__key = value.key;
        if(__pbn__key != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(__pbn__key, dest);
        }
        uint fieldValue = value.value;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteUInt32(fieldValue, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes a key–value entry. A missing key leaves key as it was on a passed-in object, and
    /// repeated fields overwrite earlier ones.
    /// </summary>
    private static MapField Read(MapField value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { MapField __newRef = new MapField(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__key = reader.ReadString();
                    if(__pbn__key != null) value.key = __pbn__key;
                    break;
                case 2:
                    if (value == null) { MapField __newRef = new MapField(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    var __pbn__value = reader.ReadUInt32();
                    value.value = __pbn__value;
                    break;
                default:
                    if (value == null) { MapField __newRef = new MapField(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    reader.AppendExtensionData(value);
                    break;
            }
        if (value == null) { MapField __newRef = new MapField(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    /// <summary>
    /// The reply has no known fields, so only extension data captured on read is written, and an
    /// object without any writes nothing.
    /// </summary>
    private static void Write(MarkClanWallMessageSeenReply value, ProtoWriter dest)
    {
        if ((value.GetType() != typeof(MarkClanWallMessageSeenReply))) { TypeModel.ThrowUnexpectedSubtype(typeof(MarkClanWallMessageSeenReply), value.GetType()); }
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Every field number falls to the default case and goes to extension data. An empty message
    /// still returns a new registered object.
    /// </summary>
    private static MarkClanWallMessageSeenReply Read(MarkClanWallMessageSeenReply value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                default:
                    if (value == null) { MarkClanWallMessageSeenReply __newRef = new MarkClanWallMessageSeenReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    reader.AppendExtensionData(value);
                    break;
            }
        if (value == null) { MarkClanWallMessageSeenReply __newRef = new MarkClanWallMessageSeenReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    /// <summary>
    /// messageNumber is written on every call as a signed 64-bit varint, so a 0 is still sent as
    /// field 1.
    /// </summary>
    private static void Write(MarkClanWallMessageSeenRequest value, ProtoWriter dest)
    {
        if ((value.GetType() != typeof(MarkClanWallMessageSeenRequest))) { TypeModel.ThrowUnexpectedSubtype(typeof(MarkClanWallMessageSeenRequest), value.GetType()); }
        long messageNumber = value.messageNumber;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(messageNumber, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes the request. If field 1 is absent, messageNumber stays at the value it had on a
    /// passed-in or newly built object.
    /// </summary>
    private static MarkClanWallMessageSeenRequest Read(MarkClanWallMessageSeenRequest value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { MarkClanWallMessageSeenRequest __newRef = new MarkClanWallMessageSeenRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    long messageNumber = reader.ReadInt64();
                    value.messageNumber = messageNumber;
                    break;
                default:
                    if (value == null) { MarkClanWallMessageSeenRequest __newRef = new MarkClanWallMessageSeenRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    reader.AppendExtensionData(value);
                    break;
            }
        if (value == null) { MarkClanWallMessageSeenRequest __newRef = new MarkClanWallMessageSeenRequest(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    /// <summary>
    /// result is written on every call, so a false reply is sent explicitly rather than left out.
    /// </summary>
    private static void Write(MarkLureAsSeenReply value, ProtoWriter dest)
    {
        if ((value.GetType() != typeof(MarkLureAsSeenReply))) { TypeModel.ThrowUnexpectedSubtype(typeof(MarkLureAsSeenReply), value.GetType()); }
        bool result = value.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(result, dest);
        ProtoWriter.AppendExtensionData(value, dest);
    }

    /// <summary>
    /// Decodes the reply. A field 1 that appears more than once leaves the last value read.
    /// </summary>
    private static MarkLureAsSeenReply Read(MarkLureAsSeenReply value, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1:
                    if (value == null) { MarkLureAsSeenReply __newRef = new MarkLureAsSeenReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    bool result = reader.ReadBoolean();
                    value.result = result;
                    break;
                default:
                    if (value == null) { MarkLureAsSeenReply __newRef = new MarkLureAsSeenReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
                    reader.AppendExtensionData(value);
                    break;
            }
        if (value == null) { MarkLureAsSeenReply __newRef = new MarkLureAsSeenReply(); ProtoReader.NoteObject(__newRef, reader); value = __newRef; }
        return value;
    }

    private static void Write(MarkLureAsSeenRequest value, ProtoWriter dest)
    {
        if ((value.GetType() != typeof(MarkLureAsSeenRequest))) { TypeModel.ThrowUnexpectedSubtype(typeof(MarkLureAsSeenRequest), value.GetType()); }
        // Each lure id becomes its own field 1 string, so a list of two ids gives two consecutive
        // field 1 entries. A null list and an empty list both write nothing.
        List<string> __pbn__lureIds = value.lureIds;
        if(__pbn__lureIds != null)
        {
            List<string>.Enumerator lureIdsEnumerator = __pbn__lureIds.GetEnumerator();
            try
            {
                while (lureIdsEnumerator.MoveNext())
                {
                    string current = lureIdsEnumerator.Current;
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(current, dest);
                }
            }
            finally
            {
                // The enumerator is disposed in finally, matching the AppLinkData loop, so it is
                // released even if a write throws.
                lureIdsEnumerator.Dispose();
            }
        }
        // Extension data follows the ids, so unknown fields stay after the repeated field 1
        // entries.
        ProtoWriter.AppendExtensionData(value, dest);
    }
}
