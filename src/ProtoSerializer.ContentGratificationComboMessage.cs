/*
 * Converts a GratificationComboMessageMsg to and from protobuf wire format. The message holds a
 * nested color message in field 1, a string message in field 2 and an integer multiplier in field
 * 3. The color is written whenever it is non-null and read by delegating to the matching
 * Write/Read overloads for its own type. The other two fields depend on Specified flags, and
 * unknown fields round-trip through the object's extension data.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            // The exact-type check rejects subclasses, whose extra members this writer would
            // otherwise drop.
            if (((object)obj.GetType()) != typeof(global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg), obj.GetType());
            {
                var
        val = obj.color;
                // Color has no Specified flag: a non-null reference alone causes it to be written.
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested message so that its byte
                    // length can be written as the length prefix of field 1, tag byte 0x0A.
                    var t = global::ProtoBuf.ProtoWriter.StartSubItem(val, writer);
                    Write(val, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(t, writer);
                }
            }
            // The message string needs both its flag set and a non-null value. A flagged null
            // string writes nothing.
            if (obj.messageSpecified)
            {
                var
        val = obj.message;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            // The multiplier is a varint. A negative int32 encodes as ten bytes on the wire, while
            // for example 3 encodes as a single byte.
            if (obj.multiplierSpecified)
            {
                var
        val = obj.multiplier;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // Unknown fields kept from an earlier Read are appended last, after all known fields.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg Read(global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // The existing color instance, if any, is passed into Read, so the
                            // incoming fields merge into it instead of replacing it wholesale.
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg(), reader);
                            {
                                var
        sub = obj.color;
                                var
        t = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                                var
        val = Read(sub, reader);
                                global::ProtoBuf.ProtoReader.EndSubItem(t, reader);
                                // Color is reassigned only when the nested Read returns a non-null
                                // result. An existing color is never cleared by this path.
                                if (val != null)
                                    obj.color = val;
                                break;
                            }
                        }
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg(), reader);
                        {
                            var
        val = reader.ReadString();
                            if (val != null)
                                obj.message = val;
                        }
                        // messageSpecified is set after any field 2 is read, even in the branch
                        // where no string was assigned.
                        obj.messageSpecified = true;
                        break;
                    case 3:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg(), reader);
                            var
        val = reader.ReadInt32();
                            obj.multiplier = val;
                            obj.multiplierSpecified = true;
                            break;
                        }
                    // Unrecognized field numbers are stored as extension data so that Write can
                    // emit them again.
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GratificationComboMessageMsg(), reader);
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
