/*
 * Converts game message objects to and from the Protocol Buffers wire format, with one static
 * Write and one Read overload per message or enum type. Write methods emit each field as a tag and
 * a payload in ascending field order, nest child messages between StartSubItem and EndSubItem, and
 * end with any unknown fields the object kept from an earlier read. Read methods loop over field
 * headers until the current message or sub-message ends, create the target object only when it is
 * needed, and merge into an object that is passed in. The enum helpers accept only their listed
 * values and throw on anything else, in both directions. Nested types call each other's overloads,
 * so the reader or writer position is the only state they share.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Writes the status as field 1 with varint encoding. Only 1 and 2 are valid, so the default
    /// value 0, or a cast number such as 3, throws after the header has already been written.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LeaveClanReply.Status value, ProtoBuf.ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 1:
            case 2:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads only the varint payload, so the caller must already have consumed the field header.
    /// The result is the raw number cast to the enum when it is 1 or 2.
    /// </summary>
    private static Assets.Code.Model.Proto.LeaveClanReply.Status Read(Assets.Code.Model.Proto.LeaveClanReply.Status value, ProtoBuf.ProtoReader reader) {
        Assets.Code.Model.Proto.LeaveClanReply.Status result = default(Assets.Code.Model.Proto.LeaveClanReply.Status);
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1:
            case 2:
                result = (Assets.Code.Model.Proto.LeaveClanReply.Status)raw;
                break;
            default:
                // Throws for any other number, such as a raw 0 or 5 from the wire, so the default
                // assigned above is never returned for bad input.
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.LeaveClanReply.Status), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Declares no fields. The only bytes written are unknown fields stored on the object by an
    /// earlier Read, so an instance with no stored extension data becomes an empty message.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LeaveClanRequest value, ProtoBuf.ProtoWriter writer) {
        // Exact type check: an instance of a derived type is rejected, because this method writes
        // only this type's own fields.
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.LeaveClanRequest))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LeaveClanRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every field number read is unknown to this type, so each one is copied into the object's
    /// extension data. With no fields at all the loop never runs, and the check after it still
    /// returns a new instance rather than null.
    /// </summary>
    private static Assets.Code.Model.Proto.LeaveClanRequest Read(Assets.Code.Model.Proto.LeaveClanRequest value, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, which ends
        // the loop.
        while ((0 < (field = reader.ReadFieldHeader()))) {
            if ((value == null)) {
                Assets.Code.Model.Proto.LeaveClanRequest created = new Assets.Code.Model.Proto.LeaveClanRequest();
                // The object is created only when the first field arrives, and NoteObject
                // registers it with the reader before any data is stored on it; every Read below
                // repeats this step.
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        if ((value == null)) {
            Assets.Code.Model.Proto.LeaveClanRequest created = new Assets.Code.Model.Proto.LeaveClanRequest();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes the level fields 1, 3 and 4 every time, so a zero still costs a tag and a one-byte
    /// varint. The reward in field 2 is written only when it is present.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LevelUpMessage value, ProtoBuf.ProtoWriter writer) {
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.LevelUpMessage))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LevelUpMessage), value.GetType());
        }
        int currentLevel = value.currentLevel;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(currentLevel, writer);
        Assets.Code.Model.Proto.ClaimableReward reward = value.reward;
        // A null reward writes nothing at all, not an empty sub-message. A reader merging into an
        // object then leaves whatever reward that object already held.
        if ((reward == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // The nested message's length is known only once EndSubItem runs, so StartSubItem and
            // EndSubItem must bracket the nested Write exactly, using the token that pairs them.
            SubItemToken token = ProtoWriter.StartSubItem(reward, writer);
            Write(reward, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int requiredLevels = value.requiredLevelsToNextFishery;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(requiredLevels, writer);
        int gainedLevels = value.gainedLevelsToNextFishery;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(gainedLevels, writer);
        // Unknown fields kept from an earlier Read are written after the known fields, so a
        // message that is read and written back keeps data this type does not declare.
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Merges into the given object when one is passed, so fields absent from the input keep their
    /// current values. A repeated field number overwrites the earlier one, so the last occurrence
    /// wins: field 1 sent as 5 and then as 7 leaves currentLevel at 7.
    /// </summary>
    private static Assets.Code.Model.Proto.LevelUpMessage Read(Assets.Code.Model.Proto.LevelUpMessage value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((0 < (field = reader.ReadFieldHeader()))) {
            int number;
            switch (field) {
                // Field numbers other than 1 to 4 are kept as extension data rather than dropped,
                // so they survive the Write above.
                default: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LevelUpMessage created = new Assets.Code.Model.Proto.LevelUpMessage();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LevelUpMessage created = new Assets.Code.Model.Proto.LevelUpMessage();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.currentLevel = number;
                    break;
                }
                case 2: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LevelUpMessage created = new Assets.Code.Model.Proto.LevelUpMessage();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // The existing reward is passed down, so a reward on the wire updates that
                    // object rather than starting from a new one.
                    Assets.Code.Model.Proto.ClaimableReward existing = value.reward;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    Assets.Code.Model.Proto.ClaimableReward reward = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The reward is replaced only with a non-null result, so a null from the
                    // nested read never clears a reward that is already set.
                    if ((reward != null)) {
                        value.reward = reward;
                    }
                    break;
                }
                case 3: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LevelUpMessage created = new Assets.Code.Model.Proto.LevelUpMessage();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.requiredLevelsToNextFishery = number;
                    break;
                }
                case 4: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LevelUpMessage created = new Assets.Code.Model.Proto.LevelUpMessage();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    number = reader.ReadInt32();
                    value.gainedLevelsToNextFishery = number;
                    break;
                }
            }
        }
        if ((value == null)) {
            Assets.Code.Model.Proto.LevelUpMessage created = new Assets.Code.Model.Proto.LevelUpMessage();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Each of the five fields is written only when its Specified flag is set, and the string
    /// fields also only when they are non-null. A playerLevel of 0 is still written when
    /// playerLevelSpecified is true.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LinkedAccountInfoReply value, ProtoBuf.ProtoWriter writer) {
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.LinkedAccountInfoReply))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LinkedAccountInfoReply), value.GetType());
        }
        // For example, socialIdSpecified set to true with socialId null writes nothing for field
        // 1, so after a round trip the reader never sets that flag.
        if (value.socialIdSpecified) {
            string socialId = value.socialId;
            if ((socialId == null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(socialId, writer);
            }
        }
        if (value.signatureSpecified) {
            string signature = value.signature;
            if ((signature == null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(signature, writer);
            }
        }
        if (value.authIdSpecified) {
            string authId = value.authId;
            if ((authId == null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(authId, writer);
            }
        }
        if (value.playerNameSpecified) {
            string playerName = value.playerName;
            if ((playerName == null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(playerName, writer);
            }
        }
        if (value.playerLevelSpecified) {
            int playerLevel = value.playerLevel;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(playerLevel, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Strings arrive as length-delimited fields 1 to 4 and the level as varint field 5. Each case
    /// sets the matching Specified flag, so writing the object back emits the field again.
    /// </summary>
    private static Assets.Code.Model.Proto.LinkedAccountInfoReply Read(Assets.Code.Model.Proto.LinkedAccountInfoReply value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((0 < (field = reader.ReadFieldHeader()))) {
            switch (field) {
                default: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LinkedAccountInfoReply created = new Assets.Code.Model.Proto.LinkedAccountInfoReply();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LinkedAccountInfoReply created = new Assets.Code.Model.Proto.LinkedAccountInfoReply();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    if ((text != null)) {
                        value.socialId = text;
                    }
                    // The flag is set even when ReadString yields null and socialId keeps its
                    // previous value; the other string cases below behave the same way.
                    value.socialIdSpecified = true;
                    break;
                }
                case 2: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LinkedAccountInfoReply created = new Assets.Code.Model.Proto.LinkedAccountInfoReply();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    if ((text != null)) {
                        value.signature = text;
                    }
                    value.signatureSpecified = true;
                    break;
                }
                case 3: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LinkedAccountInfoReply created = new Assets.Code.Model.Proto.LinkedAccountInfoReply();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    if ((text != null)) {
                        value.authId = text;
                    }
                    value.authIdSpecified = true;
                    break;
                }
                case 4: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LinkedAccountInfoReply created = new Assets.Code.Model.Proto.LinkedAccountInfoReply();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    if ((text != null)) {
                        value.playerName = text;
                    }
                    value.playerNameSpecified = true;
                    break;
                }
                case 5: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.LinkedAccountInfoReply created = new Assets.Code.Model.Proto.LinkedAccountInfoReply();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    int number = reader.ReadInt32();
                    value.playerLevel = number;
                    value.playerLevelSpecified = true;
                    break;
                }
            }
        }
        if ((value == null)) {
            Assets.Code.Model.Proto.LinkedAccountInfoReply created = new Assets.Code.Model.Proto.LinkedAccountInfoReply();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// The id is written only when idSpecified is set and id is non-null. Every SingleLock becomes
    /// its own field-2 sub-message, so three locks produce three tags in list order, and an empty
    /// or null list writes nothing.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Lock value, ProtoBuf.ProtoWriter writer) {
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.Lock))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Lock), value.GetType());
        }
        if (value.idSpecified) {
            string id = value.id;
            if ((id == null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(id, writer);
            }
        }
        List<Assets.Code.Model.Proto.SingleLock> locks = value.locks;
        if ((locks == null)) {
        }
        else {
            foreach (Assets.Code.Model.Proto.SingleLock item in locks) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Field 1 sets id and idSpecified in the same way as the reader above, and field 2 collects
    /// SingleLock entries. Unknown fields go into extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.Lock Read(Assets.Code.Model.Proto.Lock value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((0 < (field = reader.ReadFieldHeader()))) {
            switch (field) {
                default: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.Lock created = new Assets.Code.Model.Proto.Lock();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.Lock created = new Assets.Code.Model.Proto.Lock();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    if ((text != null)) {
                        value.id = text;
                    }
                    value.idSpecified = true;
                    break;
                }
                case 2: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.Lock created = new Assets.Code.Model.Proto.Lock();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    // When the object already holds a list, entries read from the wire are added
                    // after the entries it already contains.
                    List<Assets.Code.Model.Proto.SingleLock> locks = value.locks;
                    if ((locks == null)) {
                        locks = new List<Assets.Code.Model.Proto.SingleLock>();
                        value.locks = locks;
                    }
                    // FieldNumber is the number of the header just consumed, which here is 2.
                    // TryReadFieldHeader consumes the next header only if it has the same number,
                    // so a run of consecutive field-2 entries is read in one pass. Any other field
                    // ends the loop and goes back to the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element is read into a new object rather than merged into an
                        // existing list entry.
                        Assets.Code.Model.Proto.SingleLock item = Read(default(Assets.Code.Model.Proto.SingleLock), reader);
                        ProtoReader.EndSubItem(token, reader);
                        locks.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
            }
        }
        if ((value == null)) {
            Assets.Code.Model.Proto.Lock created = new Assets.Code.Model.Proto.Lock();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Accepts 1 to 11. For example, 11 is written as the one-byte varint 0x0B after the field-1
    /// tag, while 0 or 12 throws after that tag.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LockedFeatureType value, ProtoBuf.ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Accepts raw values 1 to 11 only. Any other number throws before a result is produced.
    /// </summary>
    private static Assets.Code.Model.Proto.LockedFeatureType Read(Assets.Code.Model.Proto.LockedFeatureType value, ProtoBuf.ProtoReader reader) {
        Assets.Code.Model.Proto.LockedFeatureType result = default(Assets.Code.Model.Proto.LockedFeatureType);
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1:
            case 2:
            case 3:
            case 4:
            case 5:
            case 6:
            case 7:
            case 8:
            case 9:
            case 10:
            case 11:
                result = (Assets.Code.Model.Proto.LockedFeatureType)raw;
                break;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.LockedFeatureType), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Neither string field has a Specified flag, so a null id or null value is the only thing that
    /// causes the field to be skipped.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Lockit value, ProtoBuf.ProtoWriter writer) {
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.Lockit))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Lockit), value.GetType());
        }
        string id = value.id;
        if ((id == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(id, writer);
        }
        string text = value.value;
        if ((text == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Only non-null strings overwrite id or value, so merging into an existing Lockit keeps any
    /// field the input does not carry.
    /// </summary>
    private static Assets.Code.Model.Proto.Lockit Read(Assets.Code.Model.Proto.Lockit value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((0 < (field = reader.ReadFieldHeader()))) {
            switch (field) {
                default: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.Lockit created = new Assets.Code.Model.Proto.Lockit();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    reader.AppendExtensionData(value);
                    break;
                }
                case 1: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.Lockit created = new Assets.Code.Model.Proto.Lockit();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    if ((text != null)) {
                        value.id = text;
                    }
                    break;
                }
                case 2: {
                    if ((value == null)) {
                        Assets.Code.Model.Proto.Lockit created = new Assets.Code.Model.Proto.Lockit();
                        ProtoReader.NoteObject(created, reader);
                        value = created;
                    }
                    string text = reader.ReadString();
                    if ((text != null)) {
                        value.value = text;
                    }
                    break;
                }
            }
        }
        if ((value == null)) {
            Assets.Code.Model.Proto.Lockit created = new Assets.Code.Model.Proto.Lockit();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Declares no fields. The output consists only of stored extension data, written after the
    /// exact type check.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LockitReply value, ProtoBuf.ProtoWriter writer) {
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.LockitReply))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LockitReply), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every incoming field goes into extension data. Empty input still returns a new instance.
    /// </summary>
    private static Assets.Code.Model.Proto.LockitReply Read(Assets.Code.Model.Proto.LockitReply value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((0 < (field = reader.ReadFieldHeader()))) {
            if ((value == null)) {
                Assets.Code.Model.Proto.LockitReply created = new Assets.Code.Model.Proto.LockitReply();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        if ((value == null)) {
            Assets.Code.Model.Proto.LockitReply created = new Assets.Code.Model.Proto.LockitReply();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Declares no fields. Only stored extension data is written.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LockitRequest value, ProtoBuf.ProtoWriter writer) {
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.LockitRequest))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LockitRequest), value.GetType());
        }
        ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Every incoming field is kept as extension data, and an empty message yields a new instance
    /// rather than null.
    /// </summary>
    private static Assets.Code.Model.Proto.LockitRequest Read(Assets.Code.Model.Proto.LockitRequest value, ProtoBuf.ProtoReader reader) {
        int field;
        while ((0 < (field = reader.ReadFieldHeader()))) {
            if ((value == null)) {
                Assets.Code.Model.Proto.LockitRequest created = new Assets.Code.Model.Proto.LockitRequest();
                ProtoReader.NoteObject(created, reader);
                value = created;
            }
            reader.AppendExtensionData(value);
        }
        if ((value == null)) {
            Assets.Code.Model.Proto.LockitRequest created = new Assets.Code.Model.Proto.LockitRequest();
            ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Accepts only 1, 2 and 3. Anything else throws after the field-1 tag has already been
    /// written.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LockType value, ProtoBuf.ProtoWriter writer) {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch ((int)value) {
            case 1:
            case 2:
            case 3:
                ProtoWriter.WriteInt32((int)value, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, value);
                break;
        }
    }
    /// <summary>
    /// Reads the varint payload for a header the caller has already consumed. Values outside 1 to 3
    /// throw.
    /// </summary>
    private static Assets.Code.Model.Proto.LockType Read(Assets.Code.Model.Proto.LockType value, ProtoBuf.ProtoReader reader) {
        Assets.Code.Model.Proto.LockType result = default(Assets.Code.Model.Proto.LockType);
        int raw = reader.ReadInt32();
        switch (raw) {
            case 1:
            case 2:
            case 3:
                result = (Assets.Code.Model.Proto.LockType)raw;
                break;
            default:
                reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.LockType), raw);
                break;
        }
        return result;
    }
    /// <summary>
    /// Writes fields in the order 1, 2, 4, 5, 6, 7, 8. registration and playerNumber are always
    /// written, even as false or 0. The others depend on null checks, and modelPatch also depends
    /// on modelPatchSpecified.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.LoginReply value, ProtoBuf.ProtoWriter writer) {
        if ((value.GetType() != typeof(Assets.Code.Model.Proto.LoginReply))) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.LoginReply), value.GetType());
        }
        string playerId = value.playerId;
        if ((playerId == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(playerId, writer);
        }
        bool registration = value.registration;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        // A bool is sent as a varint, so false is a single 0 byte and true a single 1 byte.
        ProtoWriter.WriteBoolean(registration, writer);
        // Needs both the flag and a non-null array. For example, a 3-byte patch is written as the
        // field-4 tag, a length byte of 3, and then the three bytes unchanged.
        if (value.modelPatchSpecified) {
            byte[] modelPatch = value.modelPatch;
            if ((modelPatch == null)) {
            }
            else {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteBytes(modelPatch, writer);
            }
        }
        // The modelMD5 string goes out as field 5 whenever it is non-null, whether or not a patch
        // was written.
        string modelHash = value.modelMD5;
        if ((modelHash == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(modelHash, writer);
        }
        // Each Lockit is its own length-delimited field-6 entry, written through the Lockit
        // overload above, so list order is kept on the wire. A null or empty list writes nothing.
        List<Assets.Code.Model.Proto.Lockit> lockits = value.lockits;
        if ((lockits == null)) {
        }
        else {
            foreach (Assets.Code.Model.Proto.Lockit item in lockits) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                SubItemToken itemToken = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(itemToken, writer);
            }
        }
        // Always written, so a playerNumber of 0 still produces the field-7 tag followed by a zero
        // byte.
        int playerNumber = value.playerNumber;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(playerNumber, writer);
        // rodo is written through its own Write overload as a nested field-8 message, and skipped
        // entirely when it is null.
        Assets.Code.Model.Proto.NeedRodoClaimMessage rodo = value.rodo;
        if ((rodo == null)) {
        }
        else {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            SubItemToken rodoToken = ProtoWriter.StartSubItem(rodo, writer);
            Write(rodo, writer);
            ProtoWriter.EndSubItem(rodoToken, writer);
        }
        // Extension data is written last, after field 8.
        ProtoWriter.AppendExtensionData(value, writer);
    }
}
