/*
 * Converts fishing-game message objects to and from the protocol buffer wire format, with one
 * Write and one Read method per message type or enumeration. Each Write checks that the object is
 * of the exact type. It then emits the known fields in ascending field-number order and appends
 * any stored unknown fields. Each Read loops over field headers until the end of the current
 * message, creating the target object on the first field it meets. Fields it does not recognise
 * are stored back on that object. Nested messages and repeated message fields call the matching
 * Read or Write of the child type between StartSubItem and EndSubItem, which bound the child's
 * length-prefixed bytes. Enumerations are mapped value by value, so a number with no matching
 * member throws rather than producing an undefined enum value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Reads a FinishFishingRequest by merging fields into the given instance, or into a new one
    /// when instance is null. Fields may arrive in any order, and a repeated field simply
    /// overwrites the earlier value.
    /// </summary>
    private static Assets.Code.Model.Proto.FinishFishingRequest Read(Assets.Code.Model.Proto.FinishFishingRequest instance, ProtoBuf.ProtoReader source) {
        // Declared outside the loop so each field-1 occurrence reuses it. It is only assigned from
        // a recognised wire value, because an unknown value throws before the assignment to
        // instance.result.
        Assets.Code.Model.Proto.FinishFishingRequest.FishingResult resultValue = default(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult);
        int fieldNumber;
        // ReadFieldHeader returns 0 when the current message or sub-item ends, which is the only
        // normal way out of this loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // fieldNumber28 is reused for every int32 value read in this loop, and also for the
            // raw enum number before it is mapped.
            int fieldNumber28;
            switch (fieldNumber) {
                case 1: {
                    // The object is created lazily on the first field so a caller-supplied
                    // instance gets merged into. NoteObject registers the new object with the
                    // reader before any of its fields are read.
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadInt32();
                    // Wire value 1 has no case here, so it goes to the default branch and throws.
                    // For example, 4 maps to Rod and 0 maps to Catched.
                    switch (fieldNumber28) {
                        case 0: resultValue = Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Catched; break;
                        case 2: resultValue = Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.BlackFish; break;
                        case 3: resultValue = Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.TrashBox; break;
                        case 4: resultValue = Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Rod; break;
                        case 5: resultValue = Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Sockamel; break;
                        // ThrowEnumException aborts the read with a ProtoException, so
                        // instance.result is never set to an unmapped value.
                        default: source.ThrowEnumException(typeof(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult), fieldNumber28); break;
                    }
                    instance.result = resultValue;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // The float is read as a Fixed32 field, which is four little-endian bytes
                    // holding an IEEE 754 single.
                    float comboBonus = source.ReadSingle();
                    instance.comboBonus = comboBonus;
                    break;
                }
                case 3: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadInt32();
                    // recordCombo has no Specified flag, so after reading nothing distinguishes a
                    // received 0 from a field that never arrived.
                    instance.recordCombo = fieldNumber28;
                    break;
                }
                case 4: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadInt32();
                    instance.meanFPS = fieldNumber28;
                    // Setting the Specified flag records that field 4 was actually present on the
                    // wire, separately from meanFPS holding its default of 0. The same pattern is
                    // used for fields 5, 6 and 7.
                    instance.meanFPSSpecified = true;
                    break;
                }
                case 5: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadInt32();
                    instance.lineTensionTooLowWarningsNumber = fieldNumber28;
                    instance.lineTensionTooLowWarningsNumberSpecified = true;
                    break;
                }
                case 6: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadInt32();
                    instance.lineTensionTooHighWarningNumber = fieldNumber28;
                    instance.lineTensionTooHighWarningNumberSpecified = true;
                    break;
                }
                case 7: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadInt32();
                    instance.qualityLevel = fieldNumber28;
                    instance.qualityLevelSpecified = true;
                    break;
                }
                default: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Any field number other than 1 to 7 is kept as raw bytes in the instance's
                    // extension data, so a later Write can emit it again unchanged.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // A message with no fields at all, such as a zero-length sub-item, still yields a fresh
        // default object rather than null.
        if (instance == null) {
            Assets.Code.Model.Proto.FinishFishingRequest obj = new Assets.Code.Model.Proto.FinishFishingRequest();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
    /// <summary>
    /// Writes a FishingResult as field 1 with its own header, mapping each member back to the same
    /// wire number the Read above accepts. The gap at 1 is mirrored here as well.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult value, ProtoBuf.ProtoWriter source) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
        switch (value) {
            case Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Catched: ProtoBuf.ProtoWriter.WriteInt32(0, source); break;
            case Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.BlackFish: ProtoBuf.ProtoWriter.WriteInt32(2, source); break;
            case Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.TrashBox: ProtoBuf.ProtoWriter.WriteInt32(3, source); break;
            case Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Rod: ProtoBuf.ProtoWriter.WriteInt32(4, source); break;
            case Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Sockamel: ProtoBuf.ProtoWriter.WriteInt32(5, source); break;
            // A value outside the five listed members, for example a cast integer, throws instead
            // of writing an arbitrary number.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(source, value); break;
        }
    }
    /// <summary>
    /// Maps a bare int32 to a FishingResult using the same table as the field-1 branch of the
    /// message Read.
    /// </summary>
    private static Assets.Code.Model.Proto.FinishFishingRequest.FishingResult Read(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult value, ProtoBuf.ProtoReader source) {
        int readValue = source.ReadInt32();
        switch (readValue) {
            case 0: return Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Catched;
            case 2: return Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.BlackFish;
            case 3: return Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.TrashBox;
            case 4: return Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Rod;
            case 5: return Assets.Code.Model.Proto.FinishFishingRequest.FishingResult.Sockamel;
            default: source.ThrowEnumException(typeof(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult), readValue);
                return default(Assets.Code.Model.Proto.FinishFishingRequest.FishingResult);
        }
    }
    /// <summary>
    /// Writes a FishAggression as two floats, then appends any unknown fields kept from an earlier
    /// read.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.FishAggression instance, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted, because a subclass's extra members would otherwise be
        // dropped without notice.
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.FishAggression)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FishAggression), instance.GetType());
        }
        float value27 = instance.time;
        // The Fixed32 header for field 1 is the byte 0x0D, which is (1 << 3) | 5. Field 2 below
        // uses 0x15. Both floats are always written, even when they are 0.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(value27, dest);
        float value28 = instance.force;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed32, dest);
        ProtoBuf.ProtoWriter.WriteSingle(value28, dest);
        // Unknown fields go after the known ones, so a read-then-write round trip keeps them but
        // may move them to the end of the message.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a FishAggression. Field 1 fills time and field 2 fills force, and everything else goes
    /// into extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.FishAggression Read(Assets.Code.Model.Proto.FishAggression instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            // fieldNumber28 holds the float just decoded and is shared by both cases.
            float fieldNumber28;
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishAggression obj = new Assets.Code.Model.Proto.FishAggression();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadSingle();
                    instance.time = fieldNumber28;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishAggression obj = new Assets.Code.Model.Proto.FishAggression();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber28 = source.ReadSingle();
                    instance.force = fieldNumber28;
                    break;
                }
                default: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishAggression obj = new Assets.Code.Model.Proto.FishAggression();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance == null) {
            Assets.Code.Model.Proto.FishAggression obj = new Assets.Code.Model.Proto.FishAggression();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
    /// <summary>
    /// Writes a FishCollection. Status and level are always written, id only when it is not null,
    /// and one field-3 sub-message is written per fish.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.FishCollection instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.FishCollection)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FishCollection), instance.GetType());
        }
        // Status is written even when it is NOT_ACTIVATED (0), so the field is always present on
        // the wire. For example, DISPLAYED becomes the header byte 0x08 followed by the varint 2.
        Assets.Code.Model.Proto.FishCollection.Status value30 = instance.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value30) {
            case Assets.Code.Model.Proto.FishCollection.Status.NOT_ACTIVATED: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
            case Assets.Code.Model.Proto.FishCollection.Status.NOT_DISPLAYED: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
            case Assets.Code.Model.Proto.FishCollection.Status.DISPLAYED: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value30); break;
        }
        string value31 = instance.id;
        // A null id is left out entirely. An empty string is still written, as a field with zero
        // length.
        if (value31 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value31, dest);
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.FishInCollection> value32 = instance.fish;
        if (value32 != null) {
            // Each list element gets its own field-3 header, so an empty or null list writes
            // nothing. List<T>.Enumerator is a struct, so the loop does not allocate an enumerator
            // object.
            global::System.Collections.Generic.List<Assets.Code.Model.Proto.FishInCollection>.Enumerator enumerator32 = value32.GetEnumerator();
            while (enumerator32.MoveNext()) {
                Assets.Code.Model.Proto.FishInCollection item32 = enumerator32.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem frame the child message so its byte length can be
                // written as the prefix of the length-delimited field. They must always be called
                // as a pair, with the child's Write in between.
                ProtoBuf.SubItemToken token32 = ProtoBuf.ProtoWriter.StartSubItem(item32, dest);
                Write(item32, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token32, dest);
            }
        }
        // level is an int32 varint, so a negative level takes ten bytes on the wire.
        int value54 = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value54, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a FishCollection, mapping the status number, keeping the id, appending each fish
    /// sub-message and reading level.
    /// </summary>
    private static Assets.Code.Model.Proto.FishCollection Read(Assets.Code.Model.Proto.FishCollection instance, ProtoBuf.ProtoReader source) {
        Assets.Code.Model.Proto.FishCollection.Status resultValue24 = default(Assets.Code.Model.Proto.FishCollection.Status);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishCollection obj = new Assets.Code.Model.Proto.FishCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int fieldNumber25 = source.ReadInt32();
                    switch (fieldNumber25) {
                        case 0: resultValue24 = Assets.Code.Model.Proto.FishCollection.Status.NOT_ACTIVATED; break;
                        case 1: resultValue24 = Assets.Code.Model.Proto.FishCollection.Status.NOT_DISPLAYED; break;
                        case 2: resultValue24 = Assets.Code.Model.Proto.FishCollection.Status.DISPLAYED; break;
                        // Only 0, 1 and 2 are valid statuses. Any other number throws before
                        // instance.status is touched.
                        default: source.ThrowEnumException(typeof(Assets.Code.Model.Proto.FishCollection.Status), fieldNumber25); break;
                    }
                    instance.status = resultValue24;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishCollection obj = new Assets.Code.Model.Proto.FishCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string id = source.ReadString();
                    // A null string leaves any id already on the instance in place.
                    if (id != null) {
                        instance.id = id;
                    }
                    break;
                }
                case 3: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishCollection obj = new Assets.Code.Model.Proto.FishCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // An existing list on the instance is reused, so items from this message are
                    // appended after any it already holds rather than replacing them.
                    List<Assets.Code.Model.Proto.FishInCollection> fish = instance.fish;
                    if (fish == null) {
                        fish = new List<Assets.Code.Model.Proto.FishInCollection>();
                        instance.fish = fish;
                    }
                    // The current field number is saved so the loop below can keep consuming
                    // consecutive field-3 entries.
                    int num25 = source.FieldNumber;
                    do {
                        List<Assets.Code.Model.Proto.FishInCollection> obj25 = fish;
                        ProtoBuf.SubItemToken token25 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each fish is read into a brand-new object, passing null so that
                        // FishInCollection's Read creates it.
                        Assets.Code.Model.Proto.FishInCollection obj26 = Read((Assets.Code.Model.Proto.FishInCollection)null, source);
                        // EndSubItem checks that the child read stopped exactly at the sub-item's
                        // declared length and returns the reader to the parent message.
                        ProtoBuf.ProtoReader.EndSubItem(token25, source);
                        obj25.Add(obj26);
                    } while (source.TryReadFieldHeader(num25));
                    break;
                }
                case 4: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishCollection obj = new Assets.Code.Model.Proto.FishCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    int level = source.ReadInt32();
                    instance.level = level;
                    break;
                }
                default: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishCollection obj = new Assets.Code.Model.Proto.FishCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance == null) {
            Assets.Code.Model.Proto.FishCollection obj = new Assets.Code.Model.Proto.FishCollection();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
    /// <summary>
    /// Writes a Status as field 1 using the same 0, 1, 2 table that FishCollection's Write uses
    /// inline.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.FishCollection.Status value, ProtoBuf.ProtoWriter source) {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, source);
        switch (value) {
            case Assets.Code.Model.Proto.FishCollection.Status.NOT_ACTIVATED: ProtoBuf.ProtoWriter.WriteInt32(0, source); break;
            case Assets.Code.Model.Proto.FishCollection.Status.NOT_DISPLAYED: ProtoBuf.ProtoWriter.WriteInt32(1, source); break;
            case Assets.Code.Model.Proto.FishCollection.Status.DISPLAYED: ProtoBuf.ProtoWriter.WriteInt32(2, source); break;
            default: ProtoBuf.ProtoWriter.ThrowEnumException(source, value); break;
        }
    }
    /// <summary>
    /// Maps a bare int32 to a Status. Anything other than 0, 1 or 2 throws.
    /// </summary>
    private static Assets.Code.Model.Proto.FishCollection.Status Read(Assets.Code.Model.Proto.FishCollection.Status value, ProtoBuf.ProtoReader source) {
        int readValue = source.ReadInt32();
        switch (readValue) {
            case 0: return Assets.Code.Model.Proto.FishCollection.Status.NOT_ACTIVATED;
            case 1: return Assets.Code.Model.Proto.FishCollection.Status.NOT_DISPLAYED;
            case 2: return Assets.Code.Model.Proto.FishCollection.Status.DISPLAYED;
            default: source.ThrowEnumException(typeof(Assets.Code.Model.Proto.FishCollection.Status), readValue);
                return default(Assets.Code.Model.Proto.FishCollection.Status);
        }
    }
    /// <summary>
    /// Writes a Fishery in field order 1, 2, 5, 6, 8, 9. Nothing is written for numbers 3, 4 and 7
    /// except what may come back out of extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.Fishery instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.Fishery)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.Fishery), instance.GetType());
        }
        string value14 = instance.fisheryId;
        if (value14 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value14, dest);
        }
        // caughtFish is written as repeated strings, with one field-2 header per element. Repeated
        // string fields are never packed in protocol buffers.
        System.Collections.Generic.List<string> value15 = instance.caughtFish;
        if (value15 != null) {
            global::System.Collections.Generic.List<string>.Enumerator enumerator15 = value15.GetEnumerator();
            while (enumerator15.MoveNext()) {
                string item16 = enumerator15.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item16, dest);
            }
        }
        // caughtBosses uses field 5 and is written before collections (field 6) to keep the
        // ascending order.
        System.Collections.Generic.List<string> value42 = instance.caughtBosses;
        if (value42 != null) {
            global::System.Collections.Generic.List<string>.Enumerator enumerator42 = value42.GetEnumerator();
            while (enumerator42.MoveNext()) {
                string item43 = enumerator42.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item43, dest);
            }
        }
        System.Collections.Generic.List<Assets.Code.Model.Proto.FishCollection> value37 = instance.collections;
        if (value37 != null) {
            global::System.Collections.Generic.List<Assets.Code.Model.Proto.FishCollection>.Enumerator enumerator37 = value37.GetEnumerator();
            while (enumerator37.MoveNext()) {
                Assets.Code.Model.Proto.FishCollection item38 = enumerator37.Current;
                // Each collection is a length-delimited field 6, whose header byte is 0x32,
                // wrapping a full FishCollection message written by its own Write.
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token38 = ProtoBuf.ProtoWriter.StartSubItem(item38, dest);
                Write(item38, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token38, dest);
            }
        }
        // gearInfo and storyQuest are optional sub-messages. A null value omits the field, while a
        // non-null one is written even if all its own fields are defaults.
        Assets.Code.Model.Proto.GearSimpleInfo value17 = instance.gearInfo;
        if (value17 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token17 = ProtoBuf.ProtoWriter.StartSubItem(value17, dest);
            Write(value17, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token17, dest);
        }
        Assets.Code.Model.Proto.StoryQuestInfo value46 = instance.storyQuest;
        if (value46 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token46 = ProtoBuf.ProtoWriter.StartSubItem(value46, dest);
            Write(value46, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token46, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a Fishery. Scalar strings overwrite, repeated fields append, and the two nested
    /// messages are read through their own Read methods.
    /// </summary>
    private static Assets.Code.Model.Proto.Fishery Read(Assets.Code.Model.Proto.Fishery instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string fisheryId = source.ReadString();
                    if (fisheryId != null) {
                        instance.fisheryId = fisheryId;
                    }
                    break;
                }
                case 2: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Like the fish list above, an existing caughtFish list is appended to rather
                    // than cleared.
                    List<string> caughtFish = instance.caughtFish;
                    if (caughtFish == null) {
                        caughtFish = new System.Collections.Generic.List<string>();
                        instance.caughtFish = caughtFish;
                    }
                    int num15 = source.FieldNumber;
                    do {
                        // Each field-2 entry holds exactly one string, and adjacent entries are
                        // drained by TryReadFieldHeader in the same loop.
                        string caughtFish25 = source.ReadString();
                        caughtFish.Add(caughtFish25);
                    } while (source.TryReadFieldHeader(num15));
                    break;
                }
                // Field 5 follows the same append pattern as field 2, but for caughtBosses.
                case 5: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<string> caughtBosses = instance.caughtBosses;
                    if (caughtBosses == null) {
                        caughtBosses = new System.Collections.Generic.List<string>();
                        instance.caughtBosses = caughtBosses;
                    }
                    int num42 = source.FieldNumber;
                    do {
                        string caughtBosses25 = source.ReadString();
                        caughtBosses.Add(caughtBosses25);
                    } while (source.TryReadFieldHeader(num42));
                    break;
                }
                case 6: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    List<Assets.Code.Model.Proto.FishCollection> collections = instance.collections;
                    if (collections == null) {
                        collections = new List<Assets.Code.Model.Proto.FishCollection>();
                        instance.collections = collections;
                    }
                    int num37 = source.FieldNumber;
                    do {
                        List<Assets.Code.Model.Proto.FishCollection> obj37 = collections;
                        ProtoBuf.SubItemToken token37 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes FishCollection's Read build a new object for every
                        // element, so entries never share an instance.
                        Assets.Code.Model.Proto.FishCollection obj38 = Read((Assets.Code.Model.Proto.FishCollection)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token37, source);
                        obj37.Add(obj38);
                    } while (source.TryReadFieldHeader(num37));
                    break;
                }
                case 8: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // The current gearInfo, which may be null, is passed to the nested Read so a
                    // second field-8 occurrence is handed the object produced by the first.
                    Assets.Code.Model.Proto.GearSimpleInfo obj17 = instance.gearInfo;
                    ProtoBuf.SubItemToken token17 = ProtoBuf.ProtoReader.StartSubItem(source);
                    Assets.Code.Model.Proto.GearSimpleInfo obj18 = Read(obj17, source);
                    ProtoBuf.ProtoReader.EndSubItem(token17, source);
                    Assets.Code.Model.Proto.GearSimpleInfo gearInfo = obj18;
                    // The result is stored only when it is not null, so an existing gearInfo is
                    // never cleared by this branch.
                    if (gearInfo != null) {
                        instance.gearInfo = gearInfo;
                    }
                    break;
                }
                case 9: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    Assets.Code.Model.Proto.StoryQuestInfo obj46 = instance.storyQuest;
                    ProtoBuf.SubItemToken token46 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // storyQuest is handled in the same way as gearInfo, with the existing value
                    // passed into the nested Read.
                    Assets.Code.Model.Proto.StoryQuestInfo obj47 = Read(obj46, source);
                    ProtoBuf.ProtoReader.EndSubItem(token46, source);
                    Assets.Code.Model.Proto.StoryQuestInfo storyQuest = obj47;
                    if (storyQuest != null) {
                        instance.storyQuest = storyQuest;
                    }
                    break;
                }
                default: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // Field numbers 3, 4 and 7, and any other unlisted number, land here and are
                    // preserved as extension data.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance == null) {
            Assets.Code.Model.Proto.Fishery obj = new Assets.Code.Model.Proto.Fishery();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
    /// <summary>
    /// Writes a FishInCollection as up to two strings. Null strings are skipped, so a fish with
    /// neither id set writes only its extension data.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.FishInCollection instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.FishInCollection)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FishInCollection), instance.GetType());
        }
        string value47 = instance.fishId;
        if (value47 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value47, dest);
        }
        string value48 = instance.fishSizeId;
        if (value48 != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(value48, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a FishInCollection. Field 1 is fishId and field 2 is fishSizeId, and a later duplicate
    /// of either overwrites the earlier one.
    /// </summary>
    private static Assets.Code.Model.Proto.FishInCollection Read(Assets.Code.Model.Proto.FishInCollection instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishInCollection obj = new Assets.Code.Model.Proto.FishInCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string fishId = source.ReadString();
                    if (fishId != null) {
                        instance.fishId = fishId;
                    }
                    break;
                }
                case 2: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishInCollection obj = new Assets.Code.Model.Proto.FishInCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    string fishSizeId = source.ReadString();
                    if (fishSizeId != null) {
                        instance.fishSizeId = fishSizeId;
                    }
                    break;
                }
                default: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishInCollection obj = new Assets.Code.Model.Proto.FishInCollection();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance == null) {
            Assets.Code.Model.Proto.FishInCollection obj = new Assets.Code.Model.Proto.FishInCollection();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
    /// <summary>
    /// Writes a FishingCap. caught, limit and capped are always emitted, while timeToNext is
    /// written only when its Specified flag is set.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.FishingCap instance, ProtoBuf.ProtoWriter dest) {
        if (instance.GetType() != typeof(Assets.Code.Model.Proto.FishingCap)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.FishingCap), instance.GetType());
        }
        // caught and limit are written even when 0. The code does not check that caught stays at
        // or below limit, nor does it tie capped to them.
        int value13 = instance.caught;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value13, dest);
        int value14 = instance.limit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(value14, dest);
        bool value15 = instance.capped;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        // A bool goes out as a varint 0 or 1. For example, capped = true becomes the header byte
        // 0x18 followed by 0x01.
        ProtoBuf.ProtoWriter.WriteBoolean(value15, dest);
        // With timeToNextSpecified false, field 4 is left out even if timeToNext holds a non-zero
        // value. A reader then keeps its default and leaves its own flag false.
        if (instance.timeToNextSpecified) {
            int value19 = instance.timeToNext;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value19, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads a FishingCap, setting timeToNextSpecified only when field 4 actually arrives.
    /// </summary>
    private static Assets.Code.Model.Proto.FishingCap Read(Assets.Code.Model.Proto.FishingCap instance, ProtoBuf.ProtoReader source) {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0) {
            int fieldNumber13;
            switch (fieldNumber) {
                case 1: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishingCap obj = new Assets.Code.Model.Proto.FishingCap();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber13 = source.ReadInt32();
                    instance.caught = fieldNumber13;
                    break;
                }
                case 2: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishingCap obj = new Assets.Code.Model.Proto.FishingCap();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber13 = source.ReadInt32();
                    instance.limit = fieldNumber13;
                    break;
                }
                case 3: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishingCap obj = new Assets.Code.Model.Proto.FishingCap();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    // ReadBoolean treats any non-zero varint as true.
                    bool capped = source.ReadBoolean();
                    instance.capped = capped;
                    break;
                }
                case 4: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishingCap obj = new Assets.Code.Model.Proto.FishingCap();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    fieldNumber13 = source.ReadInt32();
                    instance.timeToNext = fieldNumber13;
                    // This is the only place the flag is raised, so a message without field 4
                    // keeps whatever flag the passed-in instance already had.
                    instance.timeToNextSpecified = true;
                    break;
                }
                default: {
                    if (instance == null) {
                        Assets.Code.Model.Proto.FishingCap obj = new Assets.Code.Model.Proto.FishingCap();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                        instance = obj;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An empty message produces a FishingCap with all fields at their defaults and
        // timeToNextSpecified left false.
        if (instance == null) {
            Assets.Code.Model.Proto.FishingCap obj = new Assets.Code.Model.Proto.FishingCap();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
            instance = obj;
        }
        return instance;
    }
}
