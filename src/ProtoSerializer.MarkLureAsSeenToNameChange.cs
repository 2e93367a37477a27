/*
 * Converts message objects to and from the protobuf wire format, with one static Read and Write
 * pair per message type: lure and intro-window seen marks, batched messages, the profile reply and
 * name-change messages. Each Write checks the exact runtime type and emits only the fields that
 * are set, as tagged entries. Nested messages go through the matching Write overload inside a
 * length-prefixed sub-item, and any unknown fields kept on the object are re-emitted at the end.
 * Each Read loops over field headers until the reader reports the end of the current message,
 * creates the target lazily, dispatches on the field number and keeps unrecognized fields as
 * extension data. Nested reads are bracketed by StartSubItem and EndSubItem on the shared reader,
 * so every overload must consume exactly its own bytes. Overloads are chosen by parameter type, so
 * a typed null picks which Read runs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
    public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Reads a lure-seen request, merging into obj when one is passed and building a new
        /// instance when obj is null. Field 1 is a repeated string read as lure ids, and every
        /// other field number is kept as extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.MarkLureAsSeenRequest Read(Assets.Code.Model.Proto.MarkLureAsSeenRequest obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            // ReadFieldHeader returns the next field number, and 0 once the current message or
            // sub-item has no bytes left, which ends the loop.
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    // Unknown field numbers are not thrown away but copied into the object's
                    // extension data, so they are written back out when the same object is later
                    // passed to Write.
                    default:
                        // The object is created only when a field actually arrives, because a
                        // caller may pass null and expect a fresh instance to be returned.
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.MarkLureAsSeenRequest();
                            // The new instance is registered with the reader as soon as it exists,
                            // before any field value is stored into it.
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    // Field 1 holds lure ids, one string per occurrence of the field.
                    case 1:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MarkLureAsSeenRequest();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            // When obj already holds a list, incoming ids are appended to it, so
                            // reading into an existing object adds to its earlier entries rather
                            // than replacing them.
                            var list = obj.lureIds;
                            if (list == null)
                            {
                                list = new List<System.String>();
                                obj.lureIds = list;
                            }
                            // The field number is remembered so that TryReadFieldHeader consumes
                            // the following header only when it repeats the same field. For
                            // example, three back-to-back field 1 strings become three Add calls
                            // in one pass, while any different field ends the run and returns
                            // control to the outer switch.
                            int ____fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadString());
                            }
                            while (reader.TryReadFieldHeader(____fieldNumber));
                        }
                        break;
                }
            // This branch runs with obj still null only when the input had no fields at all, such
            // as a zero-length message. The caller then still receives a new, empty instance
            // instead of null.
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.MarkLureAsSeenRequest();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// Writes a reply that has no known fields of its own. Only extension data captured on an
        /// earlier read is emitted, so a reply holding none writes no bytes.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact declared type is accepted. A derived instance throws here instead of
            // being written with just the base fields. obj must be non-null, because GetType is
            // called on it first.
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply), obj.GetType());
            }
            // Extension data is appended after the known fields, so unknown fields read earlier
            // are passed on unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads a reply type with no known fields. Every field present falls into the default
        /// branch and is kept as extension data.
        /// </summary>
        private static Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply Read(Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply();
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionReply();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// Writes the intro-window request. The id goes out as field 1 with the length-delimited
        /// wire type; for example, id "abc" becomes key byte 0x0A, length 3, then the three UTF-8
        /// bytes.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest), obj.GetType());
            }
            // A null id omits field 1 entirely, so a reader of the result sees no id and leaves
            // its target's id as it was.
            if (obj.id != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(obj.id, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the intro-window request: field 1 fills id, and all other fields go to extension
        /// data.
        /// </summary>
        private static Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest Read(Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest();
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            string value = reader.ReadString();
                            // Only a non-null string is stored, so a null from the reader never
                            // overwrites an id already present on obj.
                            if (value != null)
                            {
                                obj.id = value;
                            }
                        }
                        break;
                }
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.MarkSeenWindowIntroductionRequest();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// Writes the batched reply, with each entry of replies as its own field 1 holding one
        /// SerializedMessage. A null list and an empty list both write no field 1 at all.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.MultiMessageReply obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.MultiMessageReply))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MultiMessageReply), obj.GetType());
            }
            var list = obj.replies;
            if (list != null)
                for (int i = 0, l = list.Count; i < l; i++)
                {
                    var item = list[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem surround the nested Write so the element's byte
                    // length is placed in front of it. The token returned here must be passed back
                    // to the matching EndSubItem.
                    var ____key = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Overload resolution on the element's static type selects the
                    // SerializedMessage Write.
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(____key, writer);
                }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the batched reply, collecting each field 1 sub-message as a SerializedMessage in
        /// the order it appears on the wire.
        /// </summary>
        private static Assets.Code.Model.Proto.MultiMessageReply Read(Assets.Code.Model.Proto.MultiMessageReply obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.MultiMessageReply();
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MultiMessageReply();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            var list = obj.replies;
                            if (list == null)
                            {
                                list = new List<Assets.Code.Model.Proto.SerializedMessage>();
                                obj.replies = list;
                            }
                            int ____fieldNumber = reader.FieldNumber;
                            do
                            {
                                // StartSubItem limits the nested Read to the element's own length,
                                // so that Read's header loop stops at the element boundary instead
                                // of running into the next field.
                                var ____key = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Casting null to SerializedMessage selects that Read overload and
                                // makes it build a new element for every entry, rather than
                                // merging into an existing one.
                                list.Add(Read(((Assets.Code.Model.Proto.SerializedMessage)null), reader));
                                ProtoBuf.ProtoReader.EndSubItem(____key, reader);
                            }
                            while (reader.TryReadFieldHeader(____fieldNumber));
                        }
                        break;
                }
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.MultiMessageReply();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// Writes batched requests the same way as the batched reply: one length-prefixed field 1
        /// sub-message per list entry, in list order, with nothing written for a null or empty
        /// list.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.MultiMessageRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.MultiMessageRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MultiMessageRequest), obj.GetType());
            }
            var list = obj.requests;
            if (list != null)
                for (int i = 0, l = list.Count; i < l; i++)
                {
                    var item = list[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    var ____key = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(____key, writer);
                }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads batched requests with the same run-based loop as the batched reply, producing one
        /// new SerializedMessage per field 1 entry.
        /// </summary>
        private static Assets.Code.Model.Proto.MultiMessageRequest Read(Assets.Code.Model.Proto.MultiMessageRequest obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.MultiMessageRequest();
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MultiMessageRequest();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            var list = obj.requests;
                            if (list == null)
                            {
                                list = new List<Assets.Code.Model.Proto.SerializedMessage>();
                                obj.requests = list;
                            }
                            int ____fieldNumber = reader.FieldNumber;
                            do
                            {
                                // Each request element must be closed by EndSubItem before
                                // TryReadFieldHeader looks for the next header; otherwise the
                                // reader would still be positioned inside the element.
                                var ____key = ProtoBuf.ProtoReader.StartSubItem(reader);
                                list.Add(Read(((Assets.Code.Model.Proto.SerializedMessage)null), reader));
                                ProtoBuf.ProtoReader.EndSubItem(____key, reader);
                            }
                            while (reader.TryReadFieldHeader(____fieldNumber));
                        }
                        break;
                }
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.MultiMessageRequest();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// Writes the profile reply in ascending field order: player info (3), locked features (4),
        /// championship (6), clan notice (7), unread inbox count (8) and store products (9). Any
        /// field that is null, or not marked as set, is skipped.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.MyProfileReply obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.MyProfileReply))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MyProfileReply), obj.GetType());
            }
            var playerInfo = obj.playerInfo;
            // A single SubItemToken variable is reused for every nested message below. Each
            // StartSubItem result must reach its EndSubItem before the next nested write
            // overwrites it.
            SubItemToken ____key;
            if (playerInfo != null)
            {
                // Player info goes out as a length-delimited sub-message under field 3, with key
                // byte 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ____key = ProtoBuf.ProtoWriter.StartSubItem(playerInfo, writer);
                Write(playerInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(____key, writer);
            }
            // Locked features are written unpacked, as a separate field 4 varint per entry. For
            // example, [Jetpack, Meat] becomes 0x20 0x06 0x20 0x09.
            var features = obj.lockedFeatures;
            if (features != null)
                for (int i = 0, l = features.Count; i < l; i++)
                {
                    var feature = features[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    // Each enum member is mapped to its wire number explicitly, so the numbers
                    // written do not depend on the enum's own underlying values.
                    switch (feature)
                    {
                        case Assets.Code.Model.Proto.LockedFeatureType.AstrologyFeature:
                            ProtoBuf.ProtoWriter.WriteInt32((1), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.BridgeEvent:
                            ProtoBuf.ProtoWriter.WriteInt32((2), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.InfinityMode:
                            ProtoBuf.ProtoWriter.WriteInt32((3), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.Key:
                            ProtoBuf.ProtoWriter.WriteInt32((4), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.Attacks:
                            ProtoBuf.ProtoWriter.WriteInt32((5), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.Jetpack:
                            ProtoBuf.ProtoWriter.WriteInt32((6), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.Resurrection:
                            ProtoBuf.ProtoWriter.WriteInt32((7), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.SneakyNinja:
                            ProtoBuf.ProtoWriter.WriteInt32((8), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.Meat:
                            ProtoBuf.ProtoWriter.WriteInt32((9), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.Monetize:
                            ProtoBuf.ProtoWriter.WriteInt32((10), writer);
                            break;
                        case Assets.Code.Model.Proto.LockedFeatureType.Championship:
                            ProtoBuf.ProtoWriter.WriteInt32((11), writer);
                            break;
                        default:
                            // Any value outside the eleven mapped members raises an error through
                            // ThrowEnumException, after the field 4 header for that entry has
                            // already been written.
                            ProtoBuf.ProtoWriter.ThrowEnumException(writer, feature);
                            break;
                    }
                }
            // Field 6 is taken from the CurrentChampionshipInfo property and is written only when
            // it is non-null.
            var championshipInfo = obj.CurrentChampionshipInfo;
            if (championshipInfo != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                ____key = ProtoBuf.ProtoWriter.StartSubItem(championshipInfo, writer);
                Write(championshipInfo, writer);
                ProtoBuf.ProtoWriter.EndSubItem(____key, writer);
            }
            var clanNotification = obj.clanNotificationInfo;
            // Field 7 carries the clan notice as a nested sub-message, and is omitted when null.
            if (clanNotification != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ____key = ProtoBuf.ProtoWriter.StartSubItem(clanNotification, writer);
                Write(clanNotification, writer);
                ProtoBuf.ProtoWriter.EndSubItem(____key, writer);
            }
            // The count is written only when the Specified flag is set. A count of 0 with the flag
            // set still goes out as 0x40 0x00, while a clear flag omits field 8 whatever the count
            // holds.
            if ((obj.unreadInboxMessagesCountSpecified))
            {
                uint count = obj.unreadInboxMessagesCount;
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteUInt32(count, writer);
            }
            var products = obj.facebookStoreProducts;
            // Store products are written as repeated field 9 sub-messages, one length-prefixed
            // entry per list item, in list order.
            if (products != null)
                for (int i = 0, l = products.Count; i < l; i++)
                {
                    var product = products[i];
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                    ____key = ProtoBuf.ProtoWriter.StartSubItem(product, writer);
                    Write(product, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(____key, writer);
                }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the profile reply into obj or into a new instance. Nested messages in fields 3, 6
        /// and 7 are merged into whatever obj already holds, while the list fields 4 and 9 append
        /// entries.
        /// </summary>
        private static Assets.Code.Model.Proto.MyProfileReply Read(Assets.Code.Model.Proto.MyProfileReply obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    case 3:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            var playerInfo = obj.playerInfo;
                            var ____key = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The current playerInfo is passed to its Read so the incoming
                            // sub-message is merged into the existing object; when it is null,
                            // that Read builds a new one.
                            var result = Read(playerInfo, reader);
                            ProtoBuf.ProtoReader.EndSubItem(____key, reader);
                            var value = result;
                            // Only a non-null result replaces the field, so an existing playerInfo
                            // is never cleared by this read.
                            if (value != null)
                            {
                                obj.playerInfo = value;
                            }
                        }
                        break;
                    case 4:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            var features = obj.lockedFeatures;
                            if (features == null)
                            {
                                features = new List<Assets.Code.Model.Proto.LockedFeatureType>();
                                obj.lockedFeatures = features;
                            }
                            // Field 4 is accepted in both encodings. A varint wire type means one
                            // value per header, which is the unpacked form this class writes. A
                            // length-delimited wire type means a packed block of varints under a
                            // single header.
                            if (reader.WireType != ProtoBuf.WireType.String)
                            {
                                // In the unpacked form, consecutive field 4 headers are consumed
                                // here; for example, 0x20 0x06 0x20 0x09 adds Jetpack and then
                                // Meat.
                                int ____fieldNumber = reader.FieldNumber;
                                do
                                {
                                    var value = reader.ReadInt32();
                                    // Wire numbers 1 to 11 map back to the same members the writer
                                    // uses. Any other number throws, so an unknown feature aborts
                                    // the whole read instead of being dropped.
                                    switch (value)
                                    {
                                        case 1:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.AstrologyFeature);
                                            break;
                                        case 2:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.BridgeEvent);
                                            break;
                                        case 3:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.InfinityMode);
                                            break;
                                        case 4:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Key);
                                            break;
                                        case 5:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Attacks);
                                            break;
                                        case 6:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Jetpack);
                                            break;
                                        case 7:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Resurrection);
                                            break;
                                        case 8:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.SneakyNinja);
                                            break;
                                        case 9:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Meat);
                                            break;
                                        case 10:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Monetize);
                                            break;
                                        case 11:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Championship);
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.LockedFeatureType), value);
                                            break;
                                    }
                                }
                                while (reader.TryReadFieldHeader(____fieldNumber));
                            }
                            else
                            {
                                // In the packed form, the length prefix bounds a sub-item, and
                                // HasSubValue keeps reading varints until that length is used up.
                                // For example, 0x22 0x02 0x06 0x09 yields Jetpack and Meat from
                                // one header.
                                var ____key = ProtoBuf.ProtoReader.StartSubItem(reader);
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                {
                                    var value = reader.ReadInt32();
                                    switch (value)
                                    {
                                        case 1:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.AstrologyFeature);
                                            break;
                                        case 2:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.BridgeEvent);
                                            break;
                                        case 3:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.InfinityMode);
                                            break;
                                        case 4:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Key);
                                            break;
                                        case 5:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Attacks);
                                            break;
                                        case 6:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Jetpack);
                                            break;
                                        case 7:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Resurrection);
                                            break;
                                        case 8:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.SneakyNinja);
                                            break;
                                        case 9:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Meat);
                                            break;
                                        case 10:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Monetize);
                                            break;
                                        case 11:
                                            features.Add(Assets.Code.Model.Proto.LockedFeatureType.Championship);
                                            break;
                                        default:
                                            reader.ThrowEnumException(typeof(Assets.Code.Model.Proto.LockedFeatureType), value);
                                            break;
                                    }
                                }
                                // EndSubItem must follow the last packed value so the reader
                                // resumes at the next field of the profile.
                                ProtoBuf.ProtoReader.EndSubItem(____key, reader);
                            }
                        }
                        break;
                    case 6:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            // Championship info is merged the same way as player info: it is read
                            // into the existing object and assigned back only when the result is
                            // non-null.
                            var championshipInfo = obj.CurrentChampionshipInfo;
                            var ____key = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var result = Read(championshipInfo, reader);
                            ProtoBuf.ProtoReader.EndSubItem(____key, reader);
                            var value = result;
                            if (value != null)
                            {
                                obj.CurrentChampionshipInfo = value;
                            }
                        }
                        break;
                    case 7:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            // The clan notice in field 7 follows the same merge rule, so an
                            // existing notice is updated in place or kept.
                            var clanNotification = obj.clanNotificationInfo;
                            var ____key = ProtoBuf.ProtoReader.StartSubItem(reader);
                            var result = Read(clanNotification, reader);
                            ProtoBuf.ProtoReader.EndSubItem(____key, reader);
                            var value = result;
                            if (value != null)
                            {
                                obj.clanNotificationInfo = value;
                            }
                        }
                        break;
                    case 8:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            // Reading field 8 also sets the Specified flag, so a received 0 is
                            // distinguishable from an absent count and is written out again by a
                            // later Write.
                            uint count = reader.ReadUInt32();
                            obj.unreadInboxMessagesCount = count;
                            obj.unreadInboxMessagesCountSpecified = true;
                        }
                        break;
                    case 9:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            // Field 9 entries are appended to any products already on obj, in the
                            // order they arrive.
                            var products = obj.facebookStoreProducts;
                            if (products == null)
                            {
                                products = new List<Assets.Code.Model.Proto.FacebookStoreProductInfo>();
                                obj.facebookStoreProducts = products;
                            }
                            int ____fieldNumber = reader.FieldNumber;
                            do
                            {
                                var ____key = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each product is read with a null target, so every entry becomes
                                // a new element and no earlier element is reused.
                                products.Add(Read(((Assets.Code.Model.Proto.FacebookStoreProductInfo)null), reader));
                                ProtoBuf.ProtoReader.EndSubItem(____key, reader);
                            }
                            while (reader.TryReadFieldHeader(____fieldNumber));
                        }
                        break;
                }
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.MyProfileReply();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// The profile request has no known fields, so only kept extension data is written.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.MyProfileRequest obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.MyProfileRequest))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.MyProfileRequest), obj.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the profile request; any bytes present are stored as extension data on the
        /// returned instance.
        /// </summary>
        private static Assets.Code.Model.Proto.MyProfileRequest Read(Assets.Code.Model.Proto.MyProfileRequest obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.MyProfileRequest();
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.MyProfileRequest();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// Both flags are always written, even when false, so the encoding is never empty. For
        /// example, changePossible true and changeForced false give 0x08 0x01 0x10 0x00.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.NameChangePossibilityUpdate obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.NameChangePossibilityUpdate))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.NameChangePossibilityUpdate), obj.GetType());
            }
            bool changePossible = obj.changePossible;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(changePossible, writer);
            bool changeForced = obj.changeForced;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(changeForced, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads the two name-change flags. A field missing from the input leaves that flag at the
        /// value obj, or a new instance, already holds.
        /// </summary>
        private static Assets.Code.Model.Proto.NameChangePossibilityUpdate Read(Assets.Code.Model.Proto.NameChangePossibilityUpdate obj, ProtoBuf.ProtoReader reader)
        {
            int tag;
            while ((tag = reader.ReadFieldHeader()) > 0)
                switch (tag)
                {
                    default:
                        if (obj == null)
                        {
                            var ____q = new Assets.Code.Model.Proto.NameChangePossibilityUpdate();
                            ProtoBuf.ProtoReader.NoteObject(____q, reader);
                            obj = ____q;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                    case 1:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.NameChangePossibilityUpdate();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            // If field 1 appears more than once, each read overwrites the flag, so
                            // the last value wins.
                            bool value = reader.ReadBoolean();
                            obj.changePossible = value;
                        }
                        break;
                    case 2:
                        {
                            if (obj == null)
                            {
                                var ____q = new Assets.Code.Model.Proto.NameChangePossibilityUpdate();
                                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                                obj = ____q;
                            }
                            // Field 2 sets changeForced independently of changePossible, and the
                            // code applies no rule between the two.
                            bool value = reader.ReadBoolean();
                            obj.changeForced = value;
                        }
                        break;
                }
            if (obj == null)
            {
                var ____q = new Assets.Code.Model.Proto.NameChangePossibilityUpdate();
                ProtoBuf.ProtoReader.NoteObject(____q, reader);
                obj = ____q;
            }
            return obj;
        }
        /// <summary>
        /// Writes the name-change outcome as field 1, always present: true gives 0x08 0x01 and
        /// false gives 0x08 0x00, followed by any kept extension data.
        /// </summary>
        private static void Write(Assets.Code.Model.Proto.NameChangeReply obj, ProtoBuf.ProtoWriter writer)
        {
            if ((object)obj.GetType() != typeof(Assets.Code.Model.Proto.NameChangeReply))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Assets.Code.Model.Proto.NameChangeReply), obj.GetType());
            }
            bool result = obj.result;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(result, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    }
