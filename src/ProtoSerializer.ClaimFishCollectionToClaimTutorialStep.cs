/*
 * Encodes and decodes each message type field by field. Every Write emits its known fields in
 * ascending field-number order, then replays any unknown fields stored on the object. Every Read
 * loops over field headers until the message or the enclosing sub-item ends. Readers create their
 * target object only when the first field arrives, register it with ProtoReader.NoteObject, and
 * return a non-null object even for empty input. Nested messages use StartSubItem/EndSubItem pairs
 * on both sides and recurse into the overload for the nested type. The field numbers and wire
 * types in a Write must match the branches of its Read, or the values end up in extension data
 * instead of in their fields.
 */
using ProtoBuf; using ProtoBuf.Meta; using System; using System.Collections.Generic; using System.Linq; using System.Text; using Assets.Code.Model.Proto;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Reads fields 1 and 2 as strings into fishCollectionId and fisheryId. When obj is non-null it
    /// is filled in place, so a field missing from the input keeps the value the object already
    /// had.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimFishCollectionRequest Read(Assets.Code.Model.Proto.ClaimFishCollectionRequest obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns the next field number, or 0 once the message or the current
        // sub-item's length is used up, and that 0 ends the loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                // The object is created only once a field arrives. It is registered with the
                // reader before any of its contents are read, and the same guard is repeated in
                // every branch because any field may come first.
                if (obj == null) { global::Assets.Code.Model.Proto.ClaimFishCollectionRequest newRef = new global::Assets.Code.Model.Proto.ClaimFishCollectionRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    string v = reader.ReadString();
                    // A null string leaves the existing value alone. If field 1 appears twice, the
                    // later value overwrites the earlier one.
                    if (v != null) obj.fishCollectionId = v;
                continue;
            }
            if (fieldNumber == 2) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimFishCollectionRequest newRef = new global::Assets.Code.Model.Proto.ClaimFishCollectionRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    string v = reader.ReadString();
                    if (v != null) obj.fisheryId = v;
                continue;
            }
                                // Any other field number, for example a field 3 this type does not
                                // define, is copied raw into the object's extension data. This
                                // call also consumes the field's payload, so the loop can move on
                                // to the next header.
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimFishCollectionRequest newRef = new global::Assets.Code.Model.Proto.ClaimFishCollectionRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        // With zero fields on the wire, such as an empty buffer, the loop never runs. This line
        // still produces a default instance, so callers never get null back.
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimFishCollectionRequest newRef = new global::Assets.Code.Model.Proto.ClaimFishCollectionRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Writes result as field 1 and the nested reward as field 2, then any stored unknown fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimFreeRewardReply obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact declared type is accepted. A derived instance throws here instead of
        // being written with its extra members silently dropped.
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimFreeRewardReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimFreeRewardReply), obj.GetType());
        bool v = obj.result;
        // result is written even when false, so a false reply still costs two bytes: tag (1<<3)|0
        // = 8, then value 0.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v, writer);
        Assets.Code.Model.Proto.ClaimableReward t = obj.reward;
        // A null reward writes nothing. Otherwise tag (2<<3)|2 = 18 is followed by a length
        // prefix, which StartSubItem opens and EndSubItem completes once the recursive Write has
        // produced the body.
        if (t != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(t, writer); Write(t, writer); ProtoWriter.EndSubItem(token, writer); }
        // Unknown fields captured by an earlier Read go out last, after the known fields, so the
        // message passes through without losing them.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads result from field 1 and a nested ClaimableReward from field 2. Everything else is kept
    /// as extension data.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimFreeRewardReply Read(Assets.Code.Model.Proto.ClaimFreeRewardReply obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (obj == null) { global::Assets.Code.Model.Proto.ClaimFreeRewardReply newRef = new global::Assets.Code.Model.Proto.ClaimFreeRewardReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    // Any nonzero varint reads as true. The last occurrence of field 1 wins.
                    bool v = reader.ReadBoolean();
                    obj.result = v;
                continue;
            }
            if (fieldNumber == 2) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimFreeRewardReply newRef = new global::Assets.Code.Model.Proto.ClaimFreeRewardReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    // The current reward, if any, is handed to the nested Read so that it merges
                    // into that object. StartSubItem limits the nested loop to the length prefix,
                    // so its ReadFieldHeader returns 0 at the end of the sub-item instead of
                    // running into the parent's fields.
                    Assets.Code.Model.Proto.ClaimableReward s = obj.reward; SubItemToken token = ProtoReader.StartSubItem(reader); Assets.Code.Model.Proto.ClaimableReward id = Read(s, reader); ProtoReader.EndSubItem(token, reader);
                    Assets.Code.Model.Proto.ClaimableReward id2 = id;
                    // Assigning the result back keeps obj.reward pointing at the instance the nested
                    // Read filled. A second field-2 entry therefore merges into the same reward
                    // instead of replacing it.
                    if (id2 != null) obj.reward = id2;
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimFreeRewardReply newRef = new global::Assets.Code.Model.Proto.ClaimFreeRewardReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimFreeRewardReply newRef = new global::Assets.Code.Model.Proto.ClaimFreeRewardReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// This type has no known fields. Its encoding is only the stored unknown fields, so an
    /// instance with none encodes to zero bytes.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimFreeRewardRequest obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimFreeRewardRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimFreeRewardRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Every incoming field is unknown to this type and is kept whole in extension data. An empty
    /// payload still yields a fresh instance.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimFreeRewardRequest Read(Assets.Code.Model.Proto.ClaimFreeRewardRequest obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        if (obj == null) { global::Assets.Code.Model.Proto.ClaimFreeRewardRequest newRef = new global::Assets.Code.Model.Proto.ClaimFreeRewardRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimFreeRewardRequest newRef = new global::Assets.Code.Model.Proto.ClaimFreeRewardRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Writes the single boolean result as field 1, always present, followed by stored unknown
    /// fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply), obj.GetType());
        bool v = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes the boolean result from field 1. Repeated entries overwrite each other, and other
    /// fields are preserved.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply Read(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply newRef = new global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    bool v = reader.ReadBoolean();
                    obj.result = v;
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply newRef = new global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply newRef = new global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Writes ministepId as field 1 only when it is non-null, so an unset id produces an empty body
    /// apart from any unknown fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest), obj.GetType());
        string v = obj.ministepId;
        if (v != null) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(v, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Because the writer skips a null ministepId, a missing field 1 here leaves ministepId
    /// unchanged on the target object.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest Read(Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest newRef = new global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    string v = reader.ReadString();
                    if (v != null) obj.ministepId = v;
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest newRef = new global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest newRef = new global::Assets.Code.Model.Proto.ClaimFrontendTutorialMinistepRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Same layout as the free-reward reply: result is always written as field 1, and reward is
    /// written as a length-delimited field 2 only when non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply), obj.GetType());
        bool v = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(v, writer);
        Assets.Code.Model.Proto.ClaimableReward t = obj.reward;
        if (t != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(t, writer); Write(t, writer); ProtoWriter.EndSubItem(token, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the free-reward reply reader. A field-2 reward is merged into any reward the object
    /// already holds.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply Read(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (obj == null) { global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply newRef = new global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    bool v = reader.ReadBoolean();
                    obj.result = v;
                continue;
            }
            if (fieldNumber == 2) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply newRef = new global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    Assets.Code.Model.Proto.ClaimableReward s = obj.reward; SubItemToken token = ProtoReader.StartSubItem(reader); Assets.Code.Model.Proto.ClaimableReward id = Read(s, reader); ProtoReader.EndSubItem(token, reader);
                    Assets.Code.Model.Proto.ClaimableReward id2 = id;
                    if (id2 != null) obj.reward = id2;
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply newRef = new global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply newRef = new global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// The request carries only an int32 index in field 1.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest), obj.GetType());
        // index is always written, including 0, as a varint. For example, 3 encodes as tag 8 and
        // then byte 3. A negative int32 is sign-extended to a ten-byte varint, as standard
        // protobuf int32 encoding does.
        int v = obj.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest Read(Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest newRef = new global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    // ReadInt32 pairs with the WriteInt32 above, and the value is stored exactly
                    // as read.
                    int v = reader.ReadInt32();
                    obj.index = v;
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest newRef = new global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest newRef = new global::Assets.Code.Model.Proto.ClaimOpenedTimedBoosterRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Writes the two ids of the claimed part, a 64-bit reward id and a 32-bit part id, both always
    /// present.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimRewardPartReply obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimRewardPartReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRewardPartReply), obj.GetType());
        // claimedRewardId goes out as a 64-bit varint. For example, 300 becomes tag 8 followed by
        // bytes 0xAC 0x02, seven payload bits per byte, lowest bits first.
        long v = obj.claimedRewardId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v, writer);
        int v2 = obj.claimedPartId;
        // Field 2 with wire type varint gives tag (2<<3)|0 = 16.
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static Assets.Code.Model.Proto.ClaimRewardPartReply Read(Assets.Code.Model.Proto.ClaimRewardPartReply obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartReply newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    // Field 1 is read as 64 bits to match WriteInt64, so ids larger than
                    // int.MaxValue come back intact.
                    long v = reader.ReadInt64();
                    obj.claimedRewardId = v;
                continue;
            }
            if (fieldNumber == 2) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartReply newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    int v = reader.ReadInt32();
                    obj.claimedPartId = v;
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartReply newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartReply newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Writes rewardId and partId as fields 1 and 2, then each drafted lure as its own field-3
    /// sub-message.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimRewardPartRequest obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimRewardPartRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRewardPartRequest), obj.GetType());
        long v = obj.rewardId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(v, writer);
        int v2 = obj.partId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v2, writer);
        // A null list writes nothing, and so does an empty list. After a round trip the two cases
        // look the same to the reader.
        List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures> s = obj.draftedLures;
        if (s != null) {
            List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures> list = s;
            // Each element gets its own tag 26, (3<<3)|2, and its own length prefix, in list
            // order. This is the repeated, unpacked form that the reader's do/while expects.
            foreach (Assets.Code.Model.Proto.ClaimRewardSingleDraftLures r in list) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); SubItemToken token = ProtoWriter.StartSubItem(r, writer); Write(r, writer); ProtoWriter.EndSubItem(token, writer); }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads rewardId, partId and the repeated drafted lures. Scalars take the last value seen, and
    /// list entries are appended.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimRewardPartRequest Read(Assets.Code.Model.Proto.ClaimRewardPartRequest obj, ProtoBuf.ProtoReader reader) {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0) {
            long rewardId;
            int partId;
            if (tag == 1) {
                if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartRequest newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    // rewardId is decoded as 64 bits to pair with the WriteInt64 in the writer.
                    rewardId = reader.ReadInt64();
                    obj.rewardId = rewardId;
                continue;
            }
            if (tag == 2) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartRequest newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    partId = reader.ReadInt32();
                    obj.partId = partId;
                continue;
            }
            if (tag == 3) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartRequest newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    // New elements are added to the list the object already holds. Reading into an
                    // existing request therefore extends its draftedLures instead of replacing
                    // them.
                    List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures> lures = obj.draftedLures;
                    if (lures == null) { lures = new List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures>(); obj.draftedLures = lures; }
                    // reader.FieldNumber is 3 here. TryReadFieldHeader(3) consumes the next header only
                    // when it is field 3 again, so a run of consecutive entries is read in one
                    // pass and the first different field is left for the outer loop.
                    int fieldNumber = reader.FieldNumber;
                    do {
                        List<Assets.Code.Model.Proto.ClaimRewardSingleDraftLures> target = lures;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes every element a fresh ClaimRewardSingleDraftLures, so
                        // separate entries never merge into one object. Three field-3 entries give
                        // three list items in wire order.
                        Assets.Code.Model.Proto.ClaimRewardSingleDraftLures lure = Read((Assets.Code.Model.Proto.ClaimRewardSingleDraftLures)null, reader);
                        // EndSubItem closes the element's length-bounded region before the next
                        // header is checked.
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(lure);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartRequest newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardPartRequest newRef = new global::Assets.Code.Model.Proto.ClaimRewardPartRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Writes a single draft pick: draftId is always written, and the lure string is written only
    /// when non-null.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures), obj.GetType());
        // draftId is written even when 0, so the reader always sees field 1 for every element this
        // writer produced.
        int v = obj.draftId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(v, writer);
        string v2 = obj.lure;
        if (v2 != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(v2, writer); }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Decodes one element of draftedLures. The caller always passes null, so a new object is built
    /// for each element.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimRewardSingleDraftLures Read(Assets.Code.Model.Proto.ClaimRewardSingleDraftLures obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if (fieldNumber == 1) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures newRef = new global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    int v = reader.ReadInt32();
                    obj.draftId = v;
                continue;
            }
            if (fieldNumber == 2) {
                    if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures newRef = new global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
                    // A null lure leaves the field at its existing value. A repeated field 2 keeps
                    // the last string.
                    string v = reader.ReadString();
                    if (v != null) obj.lure = v;
                continue;
            }
                                if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures newRef = new global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures newRef = new global::Assets.Code.Model.Proto.ClaimRewardSingleDraftLures(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Like the free-reward request, this message has no known fields and writes only stored
    /// unknown fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimRodoReply obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimRodoReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRodoReply), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// All fields go to extension data, and an empty body still returns a new instance.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimRodoReply Read(Assets.Code.Model.Proto.ClaimRodoReply obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        if (obj == null) { global::Assets.Code.Model.Proto.ClaimRodoReply newRef = new global::Assets.Code.Model.Proto.ClaimRodoReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimRodoReply newRef = new global::Assets.Code.Model.Proto.ClaimRodoReply(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Field-less as well: the encoding consists solely of preserved unknown fields.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimRodoRequest obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimRodoRequest)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimRodoRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Same pattern as the other field-less readers. Every header is treated as unknown, and a
    /// non-null object is always returned.
    /// </summary>
    private static Assets.Code.Model.Proto.ClaimRodoRequest Read(Assets.Code.Model.Proto.ClaimRodoRequest obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
                        if (obj == null) { global::Assets.Code.Model.Proto.ClaimRodoRequest newRef = new global::Assets.Code.Model.Proto.ClaimRodoRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
            reader.AppendExtensionData(obj);
}
        if (obj == null) { global::Assets.Code.Model.Proto.ClaimRodoRequest newRef = new global::Assets.Code.Model.Proto.ClaimRodoRequest(); ProtoReader.NoteObject(newRef, reader); obj = newRef; }
        return obj;
    }
    /// <summary>
    /// Writes result, stepId and miniStepId as fields 1 to 3 in that order.
    /// </summary>
    private static void Write(Assets.Code.Model.Proto.ClaimTutorialStepReply obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(Assets.Code.Model.Proto.ClaimTutorialStepReply)) TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.ClaimTutorialStepReply), obj.GetType());
        bool v = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // result is always present on the wire, even when false.
        ProtoWriter.WriteBoolean(v, writer);
        string v2 = obj.stepId;
        // stepId and miniStepId are each written only when non-null, as length-delimited strings
        // with tags 18 and 26.
        if (v2 != null) { ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(v2, writer); }
        string v3 = obj.miniStepId;
        if (v3 != null) { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(v3, writer); }
        // Stored unknown fields follow the three known fields.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

}
