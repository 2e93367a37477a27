/*
 * Converts a GuaranteedLureMsg to and from protobuf wire format. Field 1 is an int32 amount and
 * field 2 is a string id. Each is written only when its Specified flag is set, and on read each
 * flag is raised when its field arrives, so presence round-trips along with the value.
 * Unrecognized fields are kept as extension data and appended on the next write.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
    public sealed partial class ProtoSerializer : global::ProtoBuf.Meta.TypeModel
    {
        private static void Write(global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg obj, global::ProtoBuf.ProtoWriter writer)
        {
            if (((object)obj.GetType()) != typeof(global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg), obj.GetType());
            // An amount of 0 is still written when amountSpecified is true. It encodes as tag 0x08
            // followed by the byte 0.
            if (obj.amountSpecified)
            {
                var
        val = obj.amount;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                global::ProtoBuf.ProtoWriter.WriteInt32(val, writer);
            }
            // The id is written as a length-prefixed UTF-8 string, tag byte (2 << 3) | 2 = 18, and
            // only when it is both flagged and non-null.
            if (obj.idSpecified)
            {
                var
        val = obj.id;
                if (val != null)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteString(val, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg Read(global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg obj, global::ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg(), reader);
                            var
        val = reader.ReadInt32();
                            // A repeated field 1 overwrites the earlier amount. The last value in
                            // the stream wins.
                            obj.amount = val;
                            obj.amountSpecified = true;
                            break;
                        }
                    case 2:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg(), reader);
                        {
                            var
        val = reader.ReadString();
                            if (val != null)
                                obj.id = val;
                        }
                        // idSpecified is raised even on the branch where the read string was null
                        // and not assigned.
                        obj.idSpecified = true;
                        break;
                    default:
                        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg(), reader);
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // A stream with no fields yields a new, empty GuaranteedLureMsg instead of null.
            if (((object)obj) == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Assets.Code.Model.Proto.Content.GuaranteedLureMsg(), reader);
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
