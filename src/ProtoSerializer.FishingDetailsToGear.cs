/*
 * Converts a fixed set of message types to and from the protobuf binary format, using one private
 * static Write and one private static Read overload per type inside the partial ProtoSerializer
 * type model. Each Write rejects subclasses and writes its fields in ascending field-number order.
 * For nested messages and lists it calls the overload that matches the value's static type, then
 * writes back any unknown fields the object carried. Each Read loops over field headers until the
 * current message or sub-item ends, creates its target object on the first field it meets, and
 * merges values into it. Unrecognised fields are stored as extension data, so a later Write sends
 * them out again unchanged.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Writes all five point counters as varint fields 1 to 5 every time, with no check for
    /// defaults, so a zero still costs two bytes (the header plus 0x00). Example: pointsForLevel =
    /// 150 gives header 0x08 (field 1 shifted left 3, wire type 0) followed by 0x96 0x01. A
    /// negative value is sign-extended to 64 bits by the varint rules and takes ten bytes.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.FishingDetails obj, global::ProtoBuf.ProtoWriter dest) {
        // The exact-type comparison makes any subclass instance throw rather than be written as a
        // plain FishingDetails; a null obj throws a NullReferenceException at this GetType call
        // before anything is written.
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.FishingDetails))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.FishingDetails), obj.GetType());
        // Each header must be written just before its payload and in this order, because the
        // writer encodes the following value according to the wire type the header declared.
        global::System.Int32 val0 = obj.pointsForLevel;
        ProtoWriter.WriteFieldHeader( 1, global::ProtoBuf.WireType.Variant,dest);
        ProtoWriter.WriteInt32(val0,dest);
        global::System.Int32 val1 = obj.pointsForBuffs;
        ProtoWriter.WriteFieldHeader( 2, global::ProtoBuf.WireType.Variant,dest);
        ProtoWriter.WriteInt32(val1,dest);
        global::System.Int32 val2 = obj.pointsForPerks;
        ProtoWriter.WriteFieldHeader( 3, global::ProtoBuf.WireType.Variant,dest);
        ProtoWriter.WriteInt32(val2,dest);
        global::System.Int32 val3 = obj.pointsForCombo;
        ProtoWriter.WriteFieldHeader( 4, global::ProtoBuf.WireType.Variant,dest);
        ProtoWriter.WriteInt32(val3,dest);
        global::System.Int32 val4 = obj.pointsForLuck;
        ProtoWriter.WriteFieldHeader( 5, global::ProtoBuf.WireType.Variant,dest);
        ProtoWriter.WriteInt32(val4,dest);
        // Writes back fields that an earlier Read kept as extension data because their numbers
        // were unknown here, so a read-then-write pass does not drop them; they always come after
        // fields 1 to 5.
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// Merges wire data into obj, or into a new FishingDetails when obj is null, and returns the
    /// filled instance. Fields may arrive in any order and more than once, and a later occurrence
    /// overwrites an earlier one: field 3 sent as 10 and then 25 leaves pointsForPerks at 25. A
    /// field absent from the stream keeps whatever value obj already held.
    /// </summary>
    private static global::Assets.Code.Model.Proto.FishingDetails Read(global::Assets.Code.Model.Proto.FishingDetails obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the enclosing
        // length-prefixed sub-item, and that is what ends this loop when the method is called for
        // a nested message.
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    // The instance is created only when the first field arrives and is reused for
                    // the rest; NoteObject registers the new instance with the reader before any
                    // field is stored on it. Every case repeats this block because any field
                    // number can be the first one seen.
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishingDetails value;
                        global::Assets.Code.Model.Proto.FishingDetails inst = new global::Assets.Code.Model.Proto.FishingDetails();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // ReadInt32 decodes the varint payload, so a ten-byte negative value written
                    // by Write decodes back to the same negative int.
                    global::System.Int32 val = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FishingDetails)obj).pointsForLevel = val;
                    break;
                case 2:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishingDetails value;
                        global::Assets.Code.Model.Proto.FishingDetails inst = new global::Assets.Code.Model.Proto.FishingDetails();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.Int32 val2 = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FishingDetails)obj).pointsForBuffs = val2;
                    break;
                case 3:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishingDetails value;
                        global::Assets.Code.Model.Proto.FishingDetails inst = new global::Assets.Code.Model.Proto.FishingDetails();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.Int32 val3 = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FishingDetails)obj).pointsForPerks = val3;
                    break;
                case 4:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishingDetails value;
                        global::Assets.Code.Model.Proto.FishingDetails inst = new global::Assets.Code.Model.Proto.FishingDetails();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.Int32 val4 = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FishingDetails)obj).pointsForCombo = val4;
                    break;
                case 5:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishingDetails value;
                        global::Assets.Code.Model.Proto.FishingDetails inst = new global::Assets.Code.Model.Proto.FishingDetails();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.Int32 val5 = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FishingDetails)obj).pointsForLuck = val5;
                    break;
                // Any number other than 1 to 5 is copied onto obj as raw extension data rather
                // than skipped; this is what lets Write send it out again. The object must exist
                // first because the data has to be attached to it.
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishingDetails value;
                        global::Assets.Code.Model.Proto.FishingDetails inst = new global::Assets.Code.Model.Proto.FishingDetails();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // Unknown fields keep their wire type and bytes, so this needs no knowledge of
                    // what the field holds.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // A message with no fields at all still yields a new instance, so this method never
        // returns null.
        if(obj == null) {
            global::Assets.Code.Model.Proto.FishingDetails value;
            global::Assets.Code.Model.Proto.FishingDetails inst = new global::Assets.Code.Model.Proto.FishingDetails();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        // The cast does not change the value; obj is already a FishingDetails.
        return (global::Assets.Code.Model.Proto.FishingDetails)obj;
    }
    /// <summary>
    /// Writes fishId as length-delimited field 1 and stats as a nested message in field 2; each is
    /// left out entirely when null, so a reader sees the field as absent rather than empty.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.FishInstance obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.FishInstance))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.FishInstance), obj.GetType());
        global::System.String val0 = obj.fishId;
        if(val0 != null) {
            // Header 0x0A is field 1 with wire type 2; WriteString then writes the UTF-8 byte
            // count as a varint followed by the bytes, so "abc" becomes 0x0A 0x03 0x61 0x62 0x63.
            ProtoWriter.WriteFieldHeader( 1, WireType.String,dest);
            ProtoWriter.WriteString(val0,dest);
        }
        global::Assets.Code.Model.Proto.CaughtFishStats val1 = obj.stats;
        if(val1 != null) {
            ProtoWriter.WriteFieldHeader( 2, ProtoBuf.WireType.String,dest);
            // StartSubItem opens a length-prefixed nested message and returns a token; the
            // CaughtFishStats overload of Write fills in the body, and EndSubItem with the same
            // token closes it and fixes the length. Sub-items must be closed in reverse order of
            // opening, so nothing else may be written to dest between these calls.
            SubItemToken token1 = ProtoWriter.StartSubItem(val1,dest);
            {
                Write(val1,dest);
            }
            ProtoWriter.EndSubItem(token1,dest);
        }
        // Extension data follows the nested stats, after every declared field.
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// Fills fishId and stats. A second field 2 updates the stats already present rather than
    /// replacing it, because the current value is handed to the nested Read.
    /// </summary>
    private static global::Assets.Code.Model.Proto.FishInstance Read(global::Assets.Code.Model.Proto.FishInstance obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishInstance value;
                        global::Assets.Code.Model.Proto.FishInstance inst = new global::Assets.Code.Model.Proto.FishInstance();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // If field 1 appears more than once, the last string read wins.
                    global::System.String val = source.ReadString();
                    if(val != null) {
                        ((global::Assets.Code.Model.Proto.FishInstance)obj).fishId = val;
                    }
                    break;
                case 2:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishInstance value;
                        global::Assets.Code.Model.Proto.FishInstance inst = new global::Assets.Code.Model.Proto.FishInstance();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // The nested overload receives the current stats value, so an existing object
                    // is updated in place and fields missing from the nested message keep their
                    // values.
                    global::Assets.Code.Model.Proto.CaughtFishStats val1 = ((global::Assets.Code.Model.Proto.FishInstance)obj).stats;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested header loop stops at the end of the stats message
                    // instead of consuming the rest of FishInstance. EndSubItem with this token
                    // restores the outer limit.
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    {
                        val1 = Read(val1,source);
                    }
                    ProtoReader.EndSubItem(token1,source);
                    global::Assets.Code.Model.Proto.CaughtFishStats val2 = val1;
                    // A null result from the nested read leaves stats unchanged.
                    if(val2 != null) {
                        ((global::Assets.Code.Model.Proto.FishInstance)obj).stats = val2;
                    }
                    break;
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishInstance value;
                        global::Assets.Code.Model.Proto.FishInstance inst = new global::Assets.Code.Model.Proto.FishInstance();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            global::Assets.Code.Model.Proto.FishInstance value;
            global::Assets.Code.Model.Proto.FishInstance inst = new global::Assets.Code.Model.Proto.FishInstance();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.FishInstance)obj;
    }
    /// <summary>
    /// Writes each DuelSelectFishInfo as its own field-1 entry (header, length, body), so the list
    /// is not packed. A null list and an empty list both write nothing. timeForChoose is always
    /// written next as varint field 2, after every list element.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.FishToChooseInfo obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.FishToChooseInfo))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.FishToChooseInfo), obj.GetType());
        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelSelectFishInfo> list0 = obj.fish;
        if(list0 != null)
            {
                global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelSelectFishInfo> list = list0;
                // Uses the list's own enumerator inside using; adding or removing list items while
                // this loop runs makes MoveNext throw.
                using(global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelSelectFishInfo>.Enumerator iter = list.GetEnumerator()) {
                    global::Assets.Code.Model.Proto.DuelSelectFishInfo val0;
                    while(iter.MoveNext()) {
                        val0 = iter.Current;
                        // A list of two entries produces 0x0A, length, body, 0x0A, length, body,
                        // then 0x10 and the varint of timeForChoose.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader( 1, global::ProtoBuf.WireType.String, dest);
                        SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val0, dest);
                        {
                            Write(val0, dest);
                        }
                        global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                    }
                }
            }
        // timeForChoose is written even when it is zero.
        global::System.Int32 val1 = obj.timeForChoose;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant,dest);
        ProtoWriter.WriteInt32(val1,dest);
        // Unknown fields go last, after timeForChoose.
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// Reads fish entries and timeForChoose in whatever order and number they arrive on the wire.
    /// </summary>
    private static global::Assets.Code.Model.Proto.FishToChooseInfo Read(global::Assets.Code.Model.Proto.FishToChooseInfo obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishToChooseInfo value;
                        global::Assets.Code.Model.Proto.FishToChooseInfo inst = new global::Assets.Code.Model.Proto.FishToChooseInfo();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // The list is fetched from obj so that new entries follow any items already
                    // present there.
                    List<global::Assets.Code.Model.Proto.DuelSelectFishInfo> list = ((global::Assets.Code.Model.Proto.FishToChooseInfo)obj).fish;
                    if(list == null) {
                        list = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.DuelSelectFishInfo>();
                        ((global::Assets.Code.Model.Proto.FishToChooseInfo)obj).fish = list;
                    }
                    // Saves the current field number so the do-while can keep reading consecutive
                    // entries with that number without going back through the switch.
                    int num = source.FieldNumber;
                    do
                    {
                        global::Assets.Code.Model.Proto.DuelSelectFishInfo value;
                        SubItemToken token1 = ProtoReader.StartSubItem(source);
                        {
                            // Each entry is read starting from null, so every element becomes a
                            // separate DuelSelectFishInfo inside its own sub-item limit, and
                            // elements are added in wire order.
                            value = Read((global::Assets.Code.Model.Proto.DuelSelectFishInfo)null, source);
                        }
                        ProtoReader.EndSubItem(token1, source);
                        list.Add(value);
                    } while (source.TryReadFieldHeader(num));
                    break;
                case 2:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishToChooseInfo value;
                        global::Assets.Code.Model.Proto.FishToChooseInfo inst = new global::Assets.Code.Model.Proto.FishToChooseInfo();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // The last occurrence of field 2 decides timeForChoose.
                    global::System.Int32 val = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FishToChooseInfo)obj).timeForChoose = val;
                    break;
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FishToChooseInfo value;
                        global::Assets.Code.Model.Proto.FishToChooseInfo inst = new global::Assets.Code.Model.Proto.FishToChooseInfo();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            global::Assets.Code.Model.Proto.FishToChooseInfo value;
            global::Assets.Code.Model.Proto.FishToChooseInfo inst = new global::Assets.Code.Model.Proto.FishToChooseInfo();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.FishToChooseInfo)obj;
    }
    /// <summary>
    /// ForceFinishStoryQuest declares no fields, so its encoding is only the extension data it
    /// carries; a new instance serializes to zero bytes.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ForceFinishStoryQuest obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.ForceFinishStoryQuest))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ForceFinishStoryQuest), obj.GetType());
        // This single call is the whole body of the message.
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// Every field number falls into the default branch and is stored as extension data; an empty
    /// stream still returns a new instance.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ForceFinishStoryQuest Read(global::Assets.Code.Model.Proto.ForceFinishStoryQuest obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.ForceFinishStoryQuest value;
                        global::Assets.Code.Model.Proto.ForceFinishStoryQuest inst = new global::Assets.Code.Model.Proto.ForceFinishStoryQuest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // Writing this object again reproduces the stored fields, which are the only
                    // content it can have.
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            global::Assets.Code.Model.Proto.ForceFinishStoryQuest value;
            global::Assets.Code.Model.Proto.ForceFinishStoryQuest inst = new global::Assets.Code.Model.Proto.ForceFinishStoryQuest();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.ForceFinishStoryQuest)obj;
    }
    /// <summary>
    /// Writes token as varint field 1 with header 0x08, even when it is zero.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.ForceHproxyToken obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.ForceHproxyToken))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.ForceHproxyToken), obj.GetType());
        global::System.Int32 val0 = obj.token;
        ProtoWriter.WriteFieldHeader( 1, global::ProtoBuf.WireType.Variant,dest);
        ProtoWriter.WriteInt32(val0,dest);
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// Reads field 1 into token, with the last occurrence winning; other numbers become extension
    /// data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.ForceHproxyToken Read(global::Assets.Code.Model.Proto.ForceHproxyToken obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.ForceHproxyToken value;
                        global::Assets.Code.Model.Proto.ForceHproxyToken inst = new global::Assets.Code.Model.Proto.ForceHproxyToken();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // token is an int, so the decoded varint is read as a signed 32-bit value.
                    global::System.Int32 val = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.ForceHproxyToken)obj).token = val;
                    break;
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.ForceHproxyToken value;
                        global::Assets.Code.Model.Proto.ForceHproxyToken inst = new global::Assets.Code.Model.Proto.ForceHproxyToken();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            global::Assets.Code.Model.Proto.ForceHproxyToken value;
            global::Assets.Code.Model.Proto.ForceHproxyToken inst = new global::Assets.Code.Model.Proto.ForceHproxyToken();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.ForceHproxyToken)obj;
    }
    /// <summary>
    /// Writes id as string field 1 when it is not null, then availableNumber and timeToNextReward
    /// as varint fields 2 and 3 in every case. Example: id null, availableNumber 3 and
    /// timeToNextReward 0 encode as 0x10 0x03 0x18 0x00.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.FreeReward obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.FreeReward))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.FreeReward), obj.GetType());
        // A null id leaves out field 1, while an empty string is still written as 0x0A 0x00.
        global::System.String val0 = obj.id;
        if(val0 != null) {
            ProtoWriter.WriteFieldHeader( 1, WireType.String,dest);
            ProtoWriter.WriteString(val0,dest);
        }
        global::System.Int32 val1 = obj.availableNumber;
        ProtoWriter.WriteFieldHeader( 2, WireType.Variant,dest);
        ProtoWriter.WriteInt32(val1,dest);
        global::System.Int32 val2 = obj.timeToNextReward;
        ProtoWriter.WriteFieldHeader( 3, WireType.Variant,dest);
        ProtoWriter.WriteInt32(val2,dest);
        // Extension data follows field 3.
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// Reads the three FreeReward fields in any order; a field absent from the stream keeps obj's
    /// current value, or the type's default on a new instance.
    /// </summary>
    private static global::Assets.Code.Model.Proto.FreeReward Read(global::Assets.Code.Model.Proto.FreeReward obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FreeReward value;
                        global::Assets.Code.Model.Proto.FreeReward inst = new global::Assets.Code.Model.Proto.FreeReward();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // The null check keeps the existing id if the read gives null.
                    global::System.String val = source.ReadString();
                    if(val != null) {
                        ((global::Assets.Code.Model.Proto.FreeReward)obj).id = val;
                    }
                    break;
                case 2:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FreeReward value;
                        global::Assets.Code.Model.Proto.FreeReward inst = new global::Assets.Code.Model.Proto.FreeReward();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // availableNumber takes the value from the last field 2 seen.
                    global::System.Int32 val2 = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FreeReward)obj).availableNumber = val2;
                    break;
                case 3:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FreeReward value;
                        global::Assets.Code.Model.Proto.FreeReward inst = new global::Assets.Code.Model.Proto.FreeReward();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.Int32 val3 = source.ReadInt32();
                    ((global::Assets.Code.Model.Proto.FreeReward)obj).timeToNextReward = val3;
                    break;
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.FreeReward value;
                        global::Assets.Code.Model.Proto.FreeReward inst = new global::Assets.Code.Model.Proto.FreeReward();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            global::Assets.Code.Model.Proto.FreeReward value;
            global::Assets.Code.Model.Proto.FreeReward inst = new global::Assets.Code.Model.Proto.FreeReward();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.FreeReward)obj;
    }
    /// <summary>
    /// Writes six optional strings as fields 1 to 6 in order, skipping each one that is null on its
    /// own; a request with only gameCenterId set writes just field 1.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.GameCenterIdResolveRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.GameCenterIdResolveRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.GameCenterIdResolveRequest), obj.GetType());
        // Each field checks only its own value, so the fields can be set in any mix.
        global::System.String val0 = obj.gameCenterId;
        if(val0 != null) {
            ProtoWriter.WriteFieldHeader( 1, ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val0, dest);
        }
        global::System.String val1 = obj.bundleId;
        if(val1 != null) {
            ProtoWriter.WriteFieldHeader( 2, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val1, dest);
        }
        global::System.String val2 = obj.publicKeyUrl;
        if(val2 != null) {
            ProtoWriter.WriteFieldHeader( 3, WireType.String, dest);
            ProtoWriter.WriteString(val2, dest);
        }
        global::System.String val3 = obj.timestamp;
        if(val3 != null) {
            ProtoWriter.WriteFieldHeader( 4, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val3, dest);
        }
        global::System.String val4 = obj.signature;
        if(val4 != null) {
            ProtoWriter.WriteFieldHeader( 5, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val4, dest);
        }
        global::System.String val5 = obj.salt;
        if(val5 != null) {
            ProtoWriter.WriteFieldHeader( 6, global::ProtoBuf.WireType.String, dest);
            ProtoWriter.WriteString(val5, dest);
        }
        // Unknown fields come after field 6.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Fills the six string fields in the order they arrive; ones that are missing keep their
    /// existing value on obj.
    /// </summary>
    private static global::Assets.Code.Model.Proto.GameCenterIdResolveRequest Read(global::Assets.Code.Model.Proto.GameCenterIdResolveRequest obj, global::ProtoBuf.ProtoReader source) {
    global::System.Int32 fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
            case 1:
                if(obj == null) {
                    global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
                    global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
                    ProtoReader.NoteObject(inst,source);
                    value = inst;
                    obj = value;
                }
                    // Repeated field numbers overwrite, so the last string for each number is
                    // kept.
                    global::System.String val = source.ReadString();
                if(val != null) {
                    ((global::Assets.Code.Model.Proto.GameCenterIdResolveRequest)obj).gameCenterId = val;
                }
                break;
                case 2:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.String val2 = source.ReadString();
                    if(val2 != null) {
                        ((global::Assets.Code.Model.Proto.GameCenterIdResolveRequest)obj).bundleId = val2;
                    }
                    break;
                case 3:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.String val3 = source.ReadString();
                    if(val3 != null) {
                        ((global::Assets.Code.Model.Proto.GameCenterIdResolveRequest)obj).publicKeyUrl = val3;
                    }
                    break;
                case 4:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.String val4 = source.ReadString();
                    if(val4 != null) {
                        ((global::Assets.Code.Model.Proto.GameCenterIdResolveRequest)obj).timestamp = val4;
                    }
                    break;
                case 5:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.String val5 = source.ReadString();
                    if(val5 != null) {
                        ((global::Assets.Code.Model.Proto.GameCenterIdResolveRequest)obj).signature = val5;
                    }
                    break;
                case 6:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    global::System.String val6 = source.ReadString();
                    if(val6 != null) {
                    ((global::Assets.Code.Model.Proto.GameCenterIdResolveRequest)obj).salt = val6;
                }
                break;
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
                        global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        // A request with no fields still returns a new instance with all six strings left at their
        // defaults.
        if(obj == null) {
            global::Assets.Code.Model.Proto.GameCenterIdResolveRequest value;
            global::Assets.Code.Model.Proto.GameCenterIdResolveRequest inst = new global::Assets.Code.Model.Proto.GameCenterIdResolveRequest();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.GameCenterIdResolveRequest)obj;
    }
    /// <summary>
    /// Writes model as length-delimited field 1 and leaves it out when null; an empty array is
    /// still written as header 0x0A with length 0x00.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.GameModelReply obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.GameModelReply))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.GameModelReply), obj.GetType());
        // The array is written as it stands, with no copy taken first.
        global::System.Byte[] val0 = obj.model;
        if(val0 != null) {
            ProtoWriter.WriteFieldHeader( 1, WireType.String,dest);
            ProtoWriter.WriteBytes(val0,dest);
        }
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// Reads the model bytes; other field numbers are kept as extension data.
    /// </summary>
    private static global::Assets.Code.Model.Proto.GameModelReply Read(global::Assets.Code.Model.Proto.GameModelReply obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                case 1:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameModelReply value;
                        global::Assets.Code.Model.Proto.GameModelReply inst = new global::Assets.Code.Model.Proto.GameModelReply();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // AppendBytes adds the incoming bytes to whatever model already holds instead
                    // of replacing it. Reading a 2-byte payload into an object whose model holds 3
                    // bytes leaves a 5-byte model, and repeated field 1 entries are joined
                    // together the same way.
                    global::System.Byte[] val = ProtoReader.AppendBytes(((global::Assets.Code.Model.Proto.GameModelReply)obj).model,source);
                    if(val != null) {
                        ((global::Assets.Code.Model.Proto.GameModelReply)obj).model = val;
                    }
                    break;
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameModelReply value;
                        global::Assets.Code.Model.Proto.GameModelReply inst = new global::Assets.Code.Model.Proto.GameModelReply();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty stream still returns a new GameModelReply.
        if(obj == null) {
            global::Assets.Code.Model.Proto.GameModelReply value;
            global::Assets.Code.Model.Proto.GameModelReply inst = new global::Assets.Code.Model.Proto.GameModelReply();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.GameModelReply)obj;
    }
    /// <summary>
    /// GameModelRequest declares no fields, so it writes only stored extension data; a new instance
    /// is zero bytes long.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.GameModelRequest obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.GameModelRequest))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.GameModelRequest), obj.GetType());
        ProtoWriter.AppendExtensionData(obj,dest);
    }
    /// <summary>
    /// All field numbers go to extension data, and the method always returns an instance.
    /// </summary>
    private static global::Assets.Code.Model.Proto.GameModelRequest Read(global::Assets.Code.Model.Proto.GameModelRequest obj, global::ProtoBuf.ProtoReader source) {
        global::System.Int32 fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0) {
            switch(fieldNumber) {
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameModelRequest value;
                        global::Assets.Code.Model.Proto.GameModelRequest inst = new global::Assets.Code.Model.Proto.GameModelRequest();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj == null) {
            global::Assets.Code.Model.Proto.GameModelRequest value;
            global::Assets.Code.Model.Proto.GameModelRequest inst = new global::Assets.Code.Model.Proto.GameModelRequest();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.GameModelRequest)obj;
    }
    /// <summary>
    /// Writes name as string field 1 when it is not null. level and amount are written as unsigned
    /// varint fields 2 and 3 only when their Specified flags are true, so a flag set with value 0
    /// still writes 0x10 0x00, while a cleared flag writes nothing whatever the value.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.GameObject obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.GameObject))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.GameObject), obj.GetType());
        // A null name leaves out field 1, whatever the flags say.
        global::System.String val0 = obj.name;
        if(val0 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader( 1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(val0, dest);
        }
        // levelSpecified is what decides whether level is present on the wire; the level value
        // alone has no effect on that.
        if (obj.levelSpecified)
        {
            global::System.UInt32 val1 = obj.level;
            ProtoWriter.WriteFieldHeader( 2, WireType.Variant, dest);
            // WriteUInt32 writes an unsigned varint, so level 300 becomes 0xAC 0x02.
            ProtoWriter.WriteUInt32(val1, dest);
        }
        // amount follows the same rule as level, using its own flag.
        if (obj.amountSpecified)
        {
            global::System.UInt32 val2 = obj.amount;
            ProtoWriter.WriteFieldHeader( 3, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads name, level and amount. Setting each Specified flag when its field arrives keeps
    /// presence intact across a read-then-write pass.
    /// </summary>
    private static global::Assets.Code.Model.Proto.GameObject Read(global::Assets.Code.Model.Proto.GameObject obj, global::ProtoBuf.ProtoReader source) {
    global::System.Int32 fieldNumber;
    while((fieldNumber = source.ReadFieldHeader()) > 0) {
        switch(fieldNumber) {
            case 1:
                if(obj == null) {
                    global::Assets.Code.Model.Proto.GameObject value;
                    global::Assets.Code.Model.Proto.GameObject inst = new global::Assets.Code.Model.Proto.GameObject();
                    ProtoReader.NoteObject(inst,source);
                    value = inst;
                    obj = value;
                }
                global::System.String val = source.ReadString();
                if(val != null) {
                    ((global::Assets.Code.Model.Proto.GameObject)obj).name = val;
                }
                break;
                case 2:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameObject value;
                        global::Assets.Code.Model.Proto.GameObject inst = new global::Assets.Code.Model.Proto.GameObject();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // Without setting levelSpecified here, a decoded level would be left out by
                    // the next Write.
                    global::System.UInt32 val0 = source.ReadUInt32();
                    ((global::Assets.Code.Model.Proto.GameObject)obj).level = val0;
                    ((global::Assets.Code.Model.Proto.GameObject)obj).levelSpecified = true;
                    break;
                case 3:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameObject value;
                        global::Assets.Code.Model.Proto.GameObject inst = new global::Assets.Code.Model.Proto.GameObject();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    // amount and amountSpecified are set together for the same reason; a repeated
                    // field 3 overwrites the value, and the flag stays true.
                    global::System.UInt32 val3 = source.ReadUInt32();
                    ((global::Assets.Code.Model.Proto.GameObject)obj).amount = val3;
                    ((global::Assets.Code.Model.Proto.GameObject)obj).amountSpecified = true;
                    break;
                default:
                    if(obj == null) {
                        global::Assets.Code.Model.Proto.GameObject value;
                        global::Assets.Code.Model.Proto.GameObject inst = new global::Assets.Code.Model.Proto.GameObject();
                        ProtoReader.NoteObject(inst,source);
                        value = inst;
                        obj = value;
                    }
                    source.AppendExtensionData(obj);
                break;
            }
        }
        if(obj == null) {
            global::Assets.Code.Model.Proto.GameObject value;
            global::Assets.Code.Model.Proto.GameObject inst = new global::Assets.Code.Model.Proto.GameObject();
            ProtoReader.NoteObject(inst,source);
            value = inst;
            obj = value;
        }
        return (global::Assets.Code.Model.Proto.GameObject)obj;
    }
    /// <summary>
    /// Writes Gear's scalar fields 1 to 3, each gated by its Specified flag, then perks as repeated
    /// field 4 whenever the list is not null, and finally extension data.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Gear obj, global::ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(global::Assets.Code.Model.Proto.Gear))
            TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Gear), obj.GetType());
        // profficencyPoints is written as an unsigned varint with header 0x08 only when its flag
        // is set.
        if(obj.profficencyPointsSpecified)
        {
            global::System.UInt32 val0 = obj.profficencyPoints;
            ProtoWriter.WriteFieldHeader( 1, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteUInt32(val0, dest);
        }
        // id needs both idSpecified true and a non-null value; if either fails, field 2 is left
        // out.
        if (obj.idSpecified)
        {
            global::System.String val1 = obj.id;
            if(val1 != null) {
                ProtoWriter.WriteFieldHeader( 2, WireType.String, dest);
                ProtoWriter.WriteString(val1, dest);
            }
        }
        if (obj.isPremiumSpecified)
        {
            // isPremium is written only under isPremiumSpecified, so a false value with the flag
            // set is still written, while a cleared flag writes nothing.
            global::System.Boolean val2 = obj.isPremium;
            ProtoWriter.WriteFieldHeader( 3, global::ProtoBuf.WireType.Variant, dest);
            // WriteBoolean encodes the value as varint 1 or 0, so true becomes 0x18 0x01.
            ProtoWriter.WriteBoolean(val2, dest);
        }
        // perks has no Specified flag; a null or empty list writes no field 4 entries.
        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkSlot> list0 = obj.perks;
        if(list0 != null)
            {
                global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkSlot> list = list0;
                using(global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.PerkSlot>.Enumerator iter = list.GetEnumerator()) {
                    global::Assets.Code.Model.Proto.PerkSlot val3;
                    while(iter.MoveNext()) {
                        val3 = iter.Current;
                        // Each perk gets header 0x22 (field 4 shifted left 3, wire type 2) and a
                        // length-prefixed body from the PerkSlot overload of Write, in list order.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader( 4, WireType.String, dest);
                        SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem(val3, dest);
                        {
                            Write(val3, dest);
                        }
                        global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
                    }
                }
            }
        // Extension data goes after the last perk entry.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
