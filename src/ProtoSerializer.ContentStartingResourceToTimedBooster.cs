/*
 * Converts game content messages to and from the protobuf binary format through paired static Read
 * and Write overloads, which call one another by argument type for nested messages. Each Write
 * emits only fields that are present, in ascending field-number order, and then replays stored
 * unknown fields. Each Read loops over field headers until the reader reports the end of the
 * current message, creates its target lazily and registers it with the reader. Nested messages are
 * framed with StartSubItem/EndSubItem tokens, so a quest group writes its quests, and each quest
 * writes its lure and icon inside its own frame. Enum values are mapped member by member to wire
 * integers, and any value outside that map throws instead of passing through.
 */
#pragma warning disable 1591, 0612, 3021
using global::System;
public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the fields of the current message, or fills a new instance when obj is null.
    /// When an existing object is passed in, the input is merged into it, so fields that are absent
    /// from the input keep their old values.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.StartingResourceMsg Read(global::Assets.Code.Model.Proto.Content.StartingResourceMsg obj, ProtoBuf.ProtoReader source)
    {
        // Holds the mapped enum value. It is assigned only after a wire value matches one of the
        // cases below, so an unknown value never reaches obj.resource.
        global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto resource = default(global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto);
        int field;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, and that ends the loop.
        // If a field number appears twice, the later read overwrites the earlier one, so the last
        // occurrence wins.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int number;
            switch (field)
            {
                case 1:
                    // The instance is created on the first field rather than up front. NoteObject
                    // registers it with the reader so that reference tracking can resolve it, and
                    // the same guard repeats in every case below.
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StartingResourceMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // The amount is read as a signed 32-bit varint, so a negative amount arrives
                    // intact but takes ten bytes on the wire.
                    number = source.ReadInt32();
                    obj.amount = number;
                    // The Specified flag records that the field was present. A wire value of 0
                    // still counts as present and sets the flag.
                    obj.amountSpecified = true;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StartingResourceMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    number = source.ReadInt32();
                    // Wire integers 0 to 3 map to the enum values with the same number. Anything
                    // else, for example 7, goes to ThrowEnumException, and the exception stops the
                    // read before obj is changed.
                    switch (number)
                    {
                        case 0:
                            resource = ((global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)0);
                            break;
                        case 1:
                            resource = ((global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)1);
                            break;
                        case 2:
                            resource = ((global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)2);
                            break;
                        case 3:
                            resource = ((global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto)3);
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.ResourceTypeEnumProto), number);
                            break;
                    }

                    obj.resource = resource;
                    obj.resourceSpecified = true;
                    break;
                // Field numbers this reader does not know fall through to here.
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StartingResourceMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // Unknown fields are kept on the object instead of being skipped, so a later
                    // write can append them back unchanged.
                    source.AppendExtensionData(obj);
                    break;
            }
        }

        // An empty message still produces a fresh registered instance, so this method returns null
        // in no path shown here.
        if (obj == null)
        {
            obj = new global::Assets.Code.Model.Proto.Content.StartingResourceMsg();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }

        return obj;
    }

    /// <summary>
    /// Writes a store value on its own as a field 1 varint; for example AppStore becomes header
    /// byte 0x08 followed by 0x02. The header is written before the switch, so an unmapped value
    /// throws after the header is already in dest.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.StoreEnumProto value, ProtoBuf.ProtoWriter dest)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        switch (value)
        {
            case global::Assets.Code.Model.Proto.Content.StoreEnumProto.GoogleStore:
                ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.StoreEnumProto.Amazon:
                ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.StoreEnumProto.AppStore:
                ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.StoreEnumProto.WindowsStore:
                ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                break;
            case global::Assets.Code.Model.Proto.Content.StoreEnumProto.GreenPoint:
                ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
                break;
        }
    }

    /// <summary>
    /// Reads one varint and maps it to a store. The value argument is not used, so the result
    /// depends only on the input. Wire values outside 0 to 4 throw.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.StoreEnumProto Read(global::Assets.Code.Model.Proto.Content.StoreEnumProto value, ProtoBuf.ProtoReader source)
    {
        global::Assets.Code.Model.Proto.Content.StoreEnumProto result = default(global::Assets.Code.Model.Proto.Content.StoreEnumProto);
        int num = source.ReadInt32();
        switch (num)
        {
            case 0:
                result = global::Assets.Code.Model.Proto.Content.StoreEnumProto.GoogleStore;
                break;
            case 1:
                result = global::Assets.Code.Model.Proto.Content.StoreEnumProto.Amazon;
                break;
            case 2:
                result = global::Assets.Code.Model.Proto.Content.StoreEnumProto.AppStore;
                break;
            case 3:
                result = global::Assets.Code.Model.Proto.Content.StoreEnumProto.WindowsStore;
                break;
            case 4:
                result = global::Assets.Code.Model.Proto.Content.StoreEnumProto.GreenPoint;
                break;
            default:
                source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.StoreEnumProto), num);
                break;
        }

        return result;
    }

    /// <summary>
    /// Writes a purchase price as field 1 (id string) and field 2 (store varint), then any kept
    /// unknown fields.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg obj, ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check rejects subclasses, because only this type's fields are written
        // here and any members a subtype adds would be silently dropped.
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg), obj.GetType());
        // The id is written only when the flag is set and the value is non-null. An id that is
        // flagged but null, or non-null but unflagged, is left out of the output.
        if (obj.idSpecified && obj.id != null)
        {
            // Field 1 with the String wire type gives header byte 0x0A, followed by the UTF-8
            // length and bytes.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.id, dest);
        }

        // The store goes out under header byte 0x10 (field 2, varint); for example Amazon produces
        // 0x10 0x01. The mapping must stay the same as in the Read overloads, or values will
        // change across a round trip.
        if (obj.storeSpecified)
        {
            global::Assets.Code.Model.Proto.Content.StoreEnumProto store = obj.store;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            switch (store)
            {
                case global::Assets.Code.Model.Proto.Content.StoreEnumProto.GoogleStore:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.StoreEnumProto.Amazon:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.StoreEnumProto.AppStore:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.StoreEnumProto.WindowsStore:
                    ProtoBuf.ProtoWriter.WriteInt32(3, dest);
                    break;
                case global::Assets.Code.Model.Proto.Content.StoreEnumProto.GreenPoint:
                    ProtoBuf.ProtoWriter.WriteInt32(4, dest);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, store);
                    break;
            }
        }

        // Kept unknown fields are written after all the known ones, whatever their field numbers
        // are.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a purchase price using the same lazy-create and merge pattern as the other readers.
    /// The store passes through the same 0 to 4 map as the standalone store reader.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg Read(global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg obj, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop and set only by a matched case, so a rejected wire value never
        // reaches obj.store.
        global::Assets.Code.Model.Proto.Content.StoreEnumProto store = default(global::Assets.Code.Model.Proto.Content.StoreEnumProto);
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // A null string from the reader leaves any existing id in place, yet the flag
                    // below is still set.
                    string id = source.ReadString();
                    if (id != null)
                        obj.id = id;
                    obj.idSpecified = true;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    int storeNumber = source.ReadInt32();
                    // The same table as the standalone store reader: 0 GoogleStore, 1 Amazon, 2
                    // AppStore, 3 WindowsStore, 4 GreenPoint. Any other number throws.
                    switch (storeNumber)
                    {
                        case 0:
                            store = global::Assets.Code.Model.Proto.Content.StoreEnumProto.GoogleStore;
                            break;
                        case 1:
                            store = global::Assets.Code.Model.Proto.Content.StoreEnumProto.Amazon;
                            break;
                        case 2:
                            store = global::Assets.Code.Model.Proto.Content.StoreEnumProto.AppStore;
                            break;
                        case 3:
                            store = global::Assets.Code.Model.Proto.Content.StoreEnumProto.WindowsStore;
                            break;
                        case 4:
                            store = global::Assets.Code.Model.Proto.Content.StoreEnumProto.GreenPoint;
                            break;
                        default:
                            source.ThrowEnumException(typeof(global::Assets.Code.Model.Proto.Content.StoreEnumProto), storeNumber);
                            break;
                    }

                    obj.store = store;
                    obj.storeSpecified = true;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    source.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new global::Assets.Code.Model.Proto.Content.StorePurchasePriceMsg();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }

        return obj;
    }

    /// <summary>
    /// Writes a lure as field 1 (id) and field 2 (level). It is called both directly and as the
    /// body of StoryQuestMsg field 7.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg), obj.GetType());
        if (obj.idSpecified && obj.id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.id, dest);
        }

        // The level is written as a plain int32 varint under header byte 0x10. A negative level is
        // sign-extended to ten bytes rather than zigzag-encoded.
        if (obj.levelSpecified)
        {
            int level = obj.level;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a lure. When StoryQuestMsg passes its current requiredLure in as obj, the fields read
    /// here are merged into that existing lure.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg Read(global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            int level;
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    string id = source.ReadString();
                    if (id != null)
                        obj.id = id;
                    obj.idSpecified = true;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // The last level value in the input wins, and the flag marks it as present
                    // even when the value is 0.
                    level = source.ReadInt32();
                    obj.level = level;
                    obj.levelSpecified = true;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    source.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }

        return obj;
    }

    /// <summary>
    /// Writes a story quest's nine fields in number order. Repeated translation lists and nested
    /// messages are written only when non-null, and scalar fields only when flagged.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.StoryQuestMsg obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.StoryQuestMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.StoryQuestMsg), obj.GetType());
        if (obj.characterIDSpecified && obj.characterID != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.characterID, dest);
        }

        // Each intro string gets its own field 2 header, so a list of three strings produces three
        // separate length-prefixed entries. A null list and an empty list both write nothing, and
        // a reader cannot tell them apart.
        global::System.Collections.Generic.List<string> introTranslations = obj.introTranslations;
        // One enumerator variable serves both the intro and the outro loops.
        global::System.Collections.Generic.List<string>.Enumerator enumerator;
        if (introTranslations != null)
            for (enumerator = introTranslations.GetEnumerator(); enumerator.MoveNext();)
            {
                global::System.String value2 = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value2, dest);
            }

        // The order is written under header byte 0x18 (field 3, varint) only when its flag is set,
        // so an order of 0 is still written if flagged.
        if (obj.orderSpecified)
        {
            int order = obj.order;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(order, dest);
        }

        // Outro strings repeat under field 4, which is the same scheme as the intro list.
        global::System.Collections.Generic.List<string> outroTranslations = obj.outroTranslations;
        if (outroTranslations != null)
            for (enumerator = outroTranslations.GetEnumerator(); enumerator.MoveNext();)
            {
                global::System.String value = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value, dest);
            }

        if (obj.questDescriptionIdSpecified && obj.questDescriptionId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.questDescriptionId, dest);
        }

        if (obj.questIDSpecified && obj.questID != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.questID, dest);
        }

        // A nested message uses the String (length-delimited) wire type. StartSubItem opens a
        // frame, the nested Write emits the body, and EndSubItem with the same token closes it and
        // fixes the length. Each token must be ended before the next sibling frame starts.
        global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg requiredLure = obj.requiredLure;
        if (requiredLure != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(requiredLure, dest);
            Write(requiredLure, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // The thumbnail is framed the same way under field 8 and goes to the AssetBundleEntryMsg
        // overload of Write.
        global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg thumbnailIcon = obj.thumbnailIcon;
        if (thumbnailIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(thumbnailIcon, dest);
            Write(thumbnailIcon, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // The title id is written last among the known fields, under field 9 (header byte 0x4A).
        if (obj.titleTranslationIdSpecified && obj.titleTranslationId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.titleTranslationId, dest);
        }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a story quest, merging into obj when one is given. Single strings overwrite earlier
    /// values, while the two nested messages are merged field by field.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.StoryQuestMsg Read(global::Assets.Code.Model.Proto.Content.StoryQuestMsg obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            string text;
            global::System.Collections.Generic.List<string> list;
            int number;
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    text = source.ReadString();
                    if (text != null)
                        obj.characterID = text;
                    obj.characterIDSpecified = true;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    // Repeated strings are collected in one pass. The first value is read under
                    // the current header, then TryReadFieldHeader consumes further headers only
                    // while they carry this same field number; for example, three adjacent field 2
                    // entries are all read during one visit to this case.
                    list = obj.introTranslations;
                    if (list == null)
                        list = obj.introTranslations = new global::System.Collections.Generic.List<string>();
                    // number is reused here to hold the field number, which TryReadFieldHeader
                    // compares against the next header.
                    number = source.FieldNumber;
                    do
                    {
                        // Strings are appended in wire order, so the order of the list is kept
                        // across a round trip.
                        list.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(number));
                    break;
                case 3:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    number = source.ReadInt32();
                    obj.order = number;
                    obj.orderSpecified = true;
                    break;
                case 4:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    list = obj.outroTranslations;
                    if (list == null)
                        list = obj.outroTranslations = new global::System.Collections.Generic.List<string>();
                    // The outro strings use the same same-number loop, keyed to field 4.
                    number = source.FieldNumber;
                    do
                    {
                        list.Add(source.ReadString());
                    }
                    while (source.TryReadFieldHeader(number));
                    break;
                case 5:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    text = source.ReadString();
                    if (text != null)
                        obj.questDescriptionId = text;
                    obj.questDescriptionIdSpecified = true;
                    break;
                case 6:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    text = source.ReadString();
                    if (text != null)
                        obj.questID = text;
                    obj.questIDSpecified = true;
                    break;
                case 7:
                    {
                        if (obj == null)
                        {
                            obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }

                        // The existing lure is passed into Read, so a second field 7 in the input
                        // merges its fields into the first lure instead of replacing it.
                        global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg subBuilder = obj.requiredLure;
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read loop stops at the end of the lure. EndSubItem then checks
                        // the frame and restores the outer limit.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg result = Read(subBuilder, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Assets.Code.Model.Proto.Content.StoryQuestLureMsg lure = result;
                        if (lure != null)
                            obj.requiredLure = lure;
                        break;
                    }
                case 8:
                    {
                        if (obj == null)
                        {
                            obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }

                        // The thumbnail follows the same merge-into-existing pattern under field
                        // 8.
                        global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg subBuilder = obj.thumbnailIcon;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg result = Read(subBuilder, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg icon = result;
                        if (icon != null)
                            obj.thumbnailIcon = icon;
                        break;
                    }
                case 9:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    text = source.ReadString();
                    if (text != null)
                        obj.titleTranslationId = text;
                    obj.titleTranslationIdSpecified = true;
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    source.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new global::Assets.Code.Model.Proto.Content.StoryQuestMsg();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }

        return obj;
    }

    /// <summary>
    /// Writes a quest group as an id followed by each quest as its own field 2 sub-message.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg), obj.GetType());
        if (obj.idSpecified && obj.id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.id, dest);
        }

        // Each quest is framed separately, so a group of two quests emits two field 2 headers,
        // each with its own length and a full StoryQuestMsg body.
        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.StoryQuestMsg> storyQuests = obj.storyQuests;
        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.StoryQuestMsg>.Enumerator enumerator;
        if (storyQuests != null)
            for (enumerator = storyQuests.GetEnumerator(); enumerator.MoveNext();)
            {
                global::Assets.Code.Model.Proto.Content.StoryQuestMsg value2 = enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value2, dest);
                Write(value2, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }

        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads a quest group. The id overwrites any earlier id, and each field 2 entry yields one
    /// more quest in list.
    /// </summary>
    private static global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg Read(global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg obj, ProtoBuf.ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            string id;
            global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.StoryQuestMsg> list;
            int fieldNumber;
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    id = source.ReadString();
                    if (id != null)
                        obj.id = id;
                    obj.idSpecified = true;
                    break;
                case 2:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    list = obj.storyQuests;
                    if (list == null)
                        list = obj.storyQuests = new global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.StoryQuestMsg>();
                    // fieldNumber is kept so that TryReadFieldHeader consumes only adjacent
                    // headers that repeat field 2.
                    fieldNumber = source.FieldNumber;
                    do
                    {
                        global::System.Collections.Generic.List<global::Assets.Code.Model.Proto.Content.StoryQuestMsg> target = list;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read with a null target, so every field 2 entry becomes
                        // a new StoryQuestMsg. This differs from the single lure field, where a
                        // repeat merges into the existing lure.
                        global::Assets.Code.Model.Proto.Content.StoryQuestMsg quest = Read(default(global::Assets.Code.Model.Proto.Content.StoryQuestMsg), source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Quests are added in wire order, once each frame has been closed and
                        // checked.
                        target.Add(quest);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (obj == null)
                    {
                        obj = new global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }

                    source.AppendExtensionData(obj);
                    break;
            }
        }

        if (obj == null)
        {
            obj = new global::Assets.Code.Model.Proto.Content.StoryQuestsGroupMsg();
            ProtoBuf.ProtoReader.NoteObject(obj, source);
        }

        return obj;
    }

    /// <summary>
    /// Writes a timed booster as nine fields in number order. Five of them are nested messages that
    /// go to their own Write overloads, two are strings gated by flags, and one is a flagged
    /// varint.
    /// </summary>
    private static void Write(global::Assets.Code.Model.Proto.Content.TimedBoosterMsg obj, ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(global::Assets.Code.Model.Proto.Content.TimedBoosterMsg))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.TimedBoosterMsg), obj.GetType());
        // The description has no Specified flag here, so presence depends only on its being
        // non-null, and it is written first as field 1.
        global::Assets.Code.Model.Proto.Content.ParametrizedTranslationMsg description = obj.description;
        if (description != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(description, dest);
            Write(description, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        if (obj.idSpecified && obj.id != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.id, dest);
        }

        // Fields 3, 4 and 6 are all AssetBundleEntryMsg and differ only in field number. Swapping
        // two of these fields would silently swap which entry is which on read.
        global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg largeIconAssetBundleEntry = obj.largeIconAssetBundleEntry;
        if (largeIconAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(largeIconAssetBundleEntry, dest);
            Write(largeIconAssetBundleEntry, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg modelAssetBundleEntry = obj.modelAssetBundleEntry;
        if (modelAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(modelAssetBundleEntry, dest);
            Write(modelAssetBundleEntry, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // The params pack is framed under field 5 and written by the BoosterParamsPackMsg
        // overload.
        global::Assets.Code.Model.Proto.Content.BoosterParamsPackMsg paramsPack = obj.paramsPack;
        if (paramsPack != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(paramsPack, dest);
            Write(paramsPack, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        global::Assets.Code.Model.Proto.Content.AssetBundleEntryMsg smallIconAssetBundleEntry = obj.smallIconAssetBundleEntry;
        if (smallIconAssetBundleEntry != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(smallIconAssetBundleEntry, dest);
            Write(smallIconAssetBundleEntry, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // The translation id needs both its flag and a non-null value, the same rule as id in
        // field 2.
        if (obj.translationIdSpecified && obj.translationId != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(obj.translationId, dest);
        }

        // The instant-unlock cost is framed under field 8 and written by the SinglePriceModelMsg
        // overload.
        global::Assets.Code.Model.Proto.Content.SinglePriceModelMsg unlockInstantCost = obj.unlockInstantCost;
        if (unlockInstantCost != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(unlockInstantCost, dest);
            Write(unlockInstantCost, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }

        // The unlock time goes out under header byte 0x48 (field 9, varint); for example a value
        // of 300 encodes as 0xAC 0x02 after the header.
        if (obj.unlockTimeSpecified)
        {
            int unlockTime = obj.unlockTime;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(unlockTime, dest);
        }

        // Kept unknown fields follow field 9, as in the other writers.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
#pragma warning restore 1591, 0612, 3021
